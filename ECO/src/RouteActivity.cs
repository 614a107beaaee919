/*
 * Shows the details of one trip. The trip ID comes from the launching intent, the trip's JSON is
 * fetched from the server, and the screen fills text fields, six proportional bars with
 * colour-coded counters, an eco index, a private-trip banner and an optional static map image.
 * OnCreate binds the views and fonts, then calls GetRoute, which awaits GetRouteTask and fills the
 * views inside RunOnUiThread. The action bar holds a button that opens a popup of tags taken from
 * EcoApp.Tags, leaving out the trip's current tag; picking one sends a MarkTrip request and, on
 * success, updates the banner, the cached route item and the popup. Back and Up lead to
 * MainActivity when the screen was opened with FROM_PUSH.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Text;
using Android.Util;
using Com.Nostra13.Universalimageloader.Core;

using System;
using System.Linq;
using System.Threading.Tasks;

using Newtonsoft.Json;

namespace ECO
{
    /// <summary>
    /// The screen is locked to portrait, and orientation changes are handled without recreating the
    /// activity, so the loaded trip is not fetched again.
    /// </summary>
    [Activity(Label = "@string/routes_header", ConfigurationChanges = ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.Eco")]
    public class RouteActivity : Activity
    {
        /// <summary>
        /// max is the pixel width a 100% bar gets: the screen width minus 50dp. On a 1080 px screen
        /// at density 3, max = 1080 - 150 = 930. height is the bar height read from the layout and
        /// reused for all six bars.
        /// </summary>
        private int max, height;

        private ImageView imgMap;

        private TextView tbAddressStart;
        private TextView tbAddressEnd;
        private TextView tbDateStart;
        private TextView tbDateEnd;

        private TextView tbDrivingTime;
        private TextView tbDistance;

        private TextView tbAvgSpeed;
        private TextView tbAvgFuelConsumption;
        private TextView tbTotalCost;
        private TextView tbCostPerKM;
        private TextView tbOverSpeedDuration;
        private TextView tbOverRpmDuration;
        private TextView tbAvgAcceleration;
        private TextView tbAvgBraking;

        /// <summary>
        /// Comes from the "ID" extra. It is used in both server requests and to find the trip in
        /// EcoApp.RouteItems.
        /// </summary>
        private long ROUTE_ID;
        /// <summary>
        /// Created only in the connected branch of GetRoute, and dismissed in both of its result
        /// branches.
        /// </summary>
        private ProgressDialog progress = null;

        /// <summary>
        /// Bars whose widths are set from the percentage fields of the loaded trip.
        /// </summary>
        protected View slideSpeed;
        protected View slideAccelerate;
        protected View slideBreak;
        protected View slideCurve;
        protected View slideRpm;
        protected View slideIdling;

        /// <summary>
        /// Counters next to the bars; each background colour is picked by GetBGSL from the same
        /// percentage as its bar.
        /// </summary>
        protected TextView C_ACC;
        protected TextView C_BR;
        protected TextView C_SP;
        protected TextView C_CUR;
        protected TextView C_RPM;
        protected TextView C_IDL;

        protected TextView tbEcoIndex;
        protected TextView tbNumberItems;

        private Button btMap;
        /// <summary>
        /// Set when the intent carries FROM_PUSH; it makes Back and Up start MainActivity before
        /// closing.
        /// </summary>
        private bool from_push = false;

        protected LinearLayout privateContainer;

        protected IMenu _menu;
        /// <summary>
        /// Holds the last ISPR value passed to ShowPrivate. CreatePopupMenuItems uses it to label a
        /// trip that has no tag.
        /// </summary>
        bool IsPrivate = false;
        protected ScrollView scrollRoute;

        /// <summary>
        /// mPopup is rebuilt on every OnCreateOptionsMenu call; mButton exists only when
        /// EcoApp.Tags is non-empty.
        /// </summary>
        private PopupMenu mPopup;
        private Button mButton;

        /// <summary>
        /// The tag picked in the popup is kept in fields, so MarkTrip can take no parameters and be
        /// passed as a retry callback to the offline dialog.
        /// </summary>
        private long mTagID;
        private string mTagNAME;

        #region Methods

        #region Overrided
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Must run before SetContentView; it enables the title-bar spinner that MarkTrip turns
            // on and off.
            RequestWindowFeature(WindowFeatures.IndeterminateProgress);

            if (Intent.Extras != null && Intent.HasExtra("ID"))
            {
                ROUTE_ID = Intent.GetLongExtra("ID", -1);

                if (Intent.HasExtra("FROM_PUSH"))
                {
                    from_push = true;
                }
            }
            else
            {
                Finish();
            }

            // CUSTOM ACTION BAR FONT START
            var actionBarTitle = new SpannableString(Title.ToUpper());
            // Applies the bold font to the whole upper-cased title, from index 0 to its length.
            actionBarTitle.SetSpan(new CustomTypefaceSpan(string.Empty, EcoApp.GetFontBold(this)), 0, actionBarTitle.Length(), SpanTypes.ExclusiveExclusive);
            var actionBarTitleSubstring = actionBarTitle.SubSequenceFormatted(0, actionBarTitle.Length());

            ActionBar.TitleFormatted = actionBarTitleSubstring;
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Hides the home icon and sets its width to zero so it takes no space next to the
            // title.
            ImageView actionBarIcon = (ImageView)FindViewById(Android.Resource.Id.Home);
            actionBarIcon.Visibility = ViewStates.Gone;
            actionBarIcon.LayoutParameters.Width = 0;
            // CUSTOM ACTION BAR FONT END

            SetContentView(Resource.Layout.RouteDetail);

            imgMap = FindViewById<ImageView>(Resource.Id.imgMap);

            btMap = FindViewById<Button>(Resource.Id.btMap);
            btMap.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            tbAddressStart = FindViewById<TextView>(Resource.Id.tbAddressStart);
            tbAddressEnd = FindViewById<TextView>(Resource.Id.tbAddressEnd);
            tbDateStart = FindViewById<TextView>(Resource.Id.tbDateStart);
            tbDateEnd = FindViewById<TextView>(Resource.Id.tbDateEnd);

            tbDrivingTime = FindViewById<TextView>(Resource.Id.tbDrivingTime);
            tbDistance = FindViewById<TextView>(Resource.Id.tbDistance);
            tbAvgSpeed = FindViewById<TextView>(Resource.Id.tbAvgSpeed);
            tbAvgFuelConsumption = FindViewById<TextView>(Resource.Id.tbAvgFuelConsumption);
            tbTotalCost = FindViewById<TextView>(Resource.Id.tbTotalCost);
            tbCostPerKM = FindViewById<TextView>(Resource.Id.tbCostPerKM);
            tbOverSpeedDuration = FindViewById<TextView>(Resource.Id.tbOverSpeedDuration);
            tbOverRpmDuration = FindViewById<TextView>(Resource.Id.tbOverRpmDuration);
            tbAvgAcceleration = FindViewById<TextView>(Resource.Id.tbAvgAcceleration);
            tbAvgBraking = FindViewById<TextView>(Resource.Id.tbAvgBraking);

            tbAddressStart.SetTypeface(EcoApp.GetFontNormal(this), TypefaceStyle.Normal);
            tbAddressEnd.SetTypeface(EcoApp.GetFontNormal(this), TypefaceStyle.Normal);
            tbDateStart.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbDateEnd.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            tbDrivingTime.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbDistance.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbAvgSpeed.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbAvgFuelConsumption.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbTotalCost.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbCostPerKM.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbOverSpeedDuration.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbOverRpmDuration.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbAvgAcceleration.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbAvgBraking.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);

            TextView tbDrivingTimeVal = FindViewById<TextView>(Resource.Id.tbDrivingTimeVal);
            TextView tbDistanceVal = FindViewById<TextView>(Resource.Id.tbDistanceVal);
            TextView tbAvgSpeedVal = FindViewById<TextView>(Resource.Id.tbAvgSpeedVal);
            TextView tbAvgFuelConsumptionVal = FindViewById<TextView>(Resource.Id.tbAvgFuelConsumptionVal);
            TextView tbTotalCostVal = FindViewById<TextView>(Resource.Id.tbTotalCostVal);
            TextView tbCostPerKMVal = FindViewById<TextView>(Resource.Id.tbCostPerKMVal);
            TextView tbOverSpeedDurationVal = FindViewById<TextView>(Resource.Id.tbOverSpeedDurationVal);
            TextView tbOverRpmDurationVal = FindViewById<TextView>(Resource.Id.tbOverRpmDurationVal);
            TextView tbAvgAccelerationVal = FindViewById<TextView>(Resource.Id.tbAvgAccelerationVal);
            TextView tbAvgBrakingVal = FindViewById<TextView>(Resource.Id.tbAvgBrakingVal);

            tbDrivingTimeVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbDistanceVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbAvgSpeedVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbAvgFuelConsumptionVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbTotalCostVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbCostPerKMVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbOverSpeedDurationVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbOverRpmDurationVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbAvgAccelerationVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbAvgBrakingVal.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            TextView tbGeneralExpl = FindViewById<TextView>(Resource.Id.tbGeneralExpl);
            TextView tbDetailExpl = FindViewById<TextView>(Resource.Id.tbDetailExpl);

            tbGeneralExpl.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbDetailExpl.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            TextView tbSpeedF = FindViewById<TextView>(Resource.Id.tbSpeedF);
            TextView tbSp2 = FindViewById<TextView>(Resource.Id.tbSp2);
            TextView tbSp3 = FindViewById<TextView>(Resource.Id.tbSp3);
            TextView tbSp4 = FindViewById<TextView>(Resource.Id.tbSp4);
            TextView tbSp5 = FindViewById<TextView>(Resource.Id.tbSp5);
            TextView tbSp6 = FindViewById<TextView>(Resource.Id.tbSp6);

            tbSpeedF.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbSp2.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbSp3.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbSp4.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbSp5.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            tbSp6.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            slideSpeed = FindViewById<View>(Resource.Id.slideSpeed);
            slideAccelerate = FindViewById<View>(Resource.Id.slideAccelerate);
            slideBreak = FindViewById<View>(Resource.Id.slideBreak);
            slideCurve = FindViewById<View>(Resource.Id.slideCurve);
            slideRpm = FindViewById<View>(Resource.Id.slideRpm);
            slideIdling = FindViewById<View>(Resource.Id.slideIdling);

            C_ACC = FindViewById<TextView>(Resource.Id.C_ACC);
            C_BR = FindViewById<TextView>(Resource.Id.C_BR);
            C_CUR = FindViewById<TextView>(Resource.Id.C_CUR);
            C_SP = FindViewById<TextView>(Resource.Id.C_SP);
            C_RPM = FindViewById<TextView>(Resource.Id.C_RPM);
            C_IDL = FindViewById<TextView>(Resource.Id.C_IDL);

            C_ACC.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            C_BR.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            C_CUR.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            C_SP.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            C_RPM.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
            C_IDL.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            tbEcoIndex = FindViewById<TextView>(Resource.Id.tbEcoIndex);
            tbNumberItems = FindViewById<TextView>(Resource.Id.tbNumberItems);

            tbEcoIndex.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);
            tbNumberItems.SetTypeface(EcoApp.GetFontBlack(this), TypefaceStyle.Normal);

            // Read once from the layout, before GetRoute replaces the bars' LayoutParams, and
            // reused for each new one.
            height = slideSpeed.LayoutParameters.Height;
            max = Resources.DisplayMetrics.WidthPixels - (int)(50 * Resources.DisplayMetrics.Density);

            privateContainer = FindViewById<LinearLayout>(Resource.Id.privateContainer);
            TextView privateMessage = FindViewById<TextView>(Resource.Id.privateMessage);
            privateMessage.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);

            scrollRoute = FindViewById<ScrollView>(Resource.Id.scrollRoute);

            // GetRoute is async void, so OnCreate returns before the trip data arrives.
            GetRoute();
        }

        /// <summary>
        /// Handlers are added on resume and removed on pause, so each resume leaves exactly one
        /// subscription. Without the removal, a second resume would open the map twice per click.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            imgMap.Click += OpenMap;
            btMap.Click += OpenMap;
        }

        protected override void OnPause()
        {
            base.OnPause();
            imgMap.Click -= OpenMap;
            btMap.Click -= OpenMap;
        }

        /// <summary>
        /// Passes the same trip ID to RouteMapActivity; the new screen slides in from the bottom
        /// while this one holds still.
        /// </summary>
        private void OpenMap(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(RouteMapActivity));
            intent.PutExtra("ID", ROUTE_ID);
            this.StartActivity(intent);
            OverridePendingTransition(Resource.Animation.enter_bottom, Resource.Animation.hold);
        }

        #endregion

        #region Async Calls

        /// <summary>
        /// The URL is the main_IP string resource followed by
        /// Data/TripDetail?TripId=&lt;ROUTE_ID&gt;. The raw response from APITask.GetData is
        /// returned unchanged.
        /// </summary>
        private async Task<string> GetRouteTask()
        {
            string URL = string.Format("{0}Data/TripDetail?TripId={1}", GetString(Resource.String.main_IP), ROUTE_ID);

            string json_data = await APITask.GetData(URL);
            return json_data;
        }

        /// <summary>
        /// When offline, no progress dialog is shown, and an alert offers GetRoute itself as its
        /// callback. When online, a null or empty reply dismisses the progress dialog and shows a
        /// failure alert with the same callback; any other reply is deserialized and shown.
        /// </summary>
        private async void GetRoute()
        {
            if (EcoApp.IS_CONNECTED(this))
            {
                // Shown before the await, so the user sees a spinner while the request runs.
                progress = ProgressDialog.Show(this, string.Empty, GetString(Resource.String.loading_route_details));
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);

                string json_data = await GetRouteTask();

                if (!string.IsNullOrEmpty(json_data))
                {
                    RunOnUiThread(() =>
                    {
                        // The short property names are as RouteDetail declares them; each one maps
                        // one-to-one to a view below.
                        RouteDetail item = JsonConvert.DeserializeObject<RouteDetail>(json_data);

                        tbAddressStart.Text = item.AS;
                        tbAddressEnd.Text = item.AE;
                        tbDateStart.Text = item.DS;
                        tbDateEnd.Text = item.DE;
                        tbDrivingTime.Text = item.DT;
                        tbDistance.Text = item.DI;

                        // Only speed and fuel consumption get units added; the other values are
                        // shown exactly as the server sends them.
                        tbAvgSpeed.Text = item.ASP + " KM/H";
                        tbAvgFuelConsumption.Text = item.AFC + " L/100KM";
                        tbTotalCost.Text = item.FC;
                        tbCostPerKM.Text = item.FCKM;
                        tbOverSpeedDuration.Text = item.OSD;
                        tbOverRpmDuration.Text = item.ORD;
                        tbAvgAcceleration.Text = item.AVA;
                        tbAvgBraking.Text = item.AVB;

                        // Each bar width is a percentage of max. For S_OS = 40 and max = 930, the
                        // bar is 372 px wide. A new LayoutParams carries only width and height.
                        LinearLayout.LayoutParams lpSpeed = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_OS, max), height);
                        slideSpeed.LayoutParameters = lpSpeed;

                        LinearLayout.LayoutParams lpAcc = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_ACC, max), height);
                        slideAccelerate.LayoutParameters = lpAcc;

                        LinearLayout.LayoutParams lpBr = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_BR, max), height);
                        slideBreak.LayoutParameters = lpBr;

                        LinearLayout.LayoutParams lpCur = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_CR, max), height);
                        slideCurve.LayoutParameters = lpCur;

                        LinearLayout.LayoutParams lpRpm = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_OR, max), height);
                        slideRpm.LayoutParameters = lpRpm;

                        LinearLayout.LayoutParams lpIdl = new LinearLayout.LayoutParams(GetWidthFromPercent(item.S_IDL, max), height);
                        slideIdling.LayoutParameters = lpIdl;

                        C_ACC.Text = item.ACC.ToString();
                        C_BR.Text = item.BR.ToString();
                        C_CUR.Text = item.CR.ToString();
                        C_SP.Text = item.OS.ToString();
                        C_RPM.Text = item.OR.ToString();
                        C_IDL.Text = item.IDL.ToString();

                        // Counter colours follow the bar percentages: 70 or less is green, 71 to
                        // 90 is yellow, and above 90 is red.
                        C_ACC.SetBackgroundResource(GetBGSL(item.S_ACC));
                        C_CUR.SetBackgroundResource(GetBGSL(item.S_CR));
                        C_BR.SetBackgroundResource(GetBGSL(item.S_BR));
                        C_SP.SetBackgroundResource(GetBGSL(item.S_OS));
                        C_RPM.SetBackgroundResource(GetBGSL(item.S_OR));
                        C_IDL.SetBackgroundResource(GetBGSL(item.S_IDL));

                        tbEcoIndex.Text = item.ECO;
                        tbNumberItems.Text = item.EV;

                        // ECO arrives as a string; int.Parse throws a FormatException if it is not
                        // an integer. The eco index uses GetBGSL_ALL, whose limits (45/80) differ
                        // from the counters' limits.
                        tbEcoIndex.SetTextColor(Resources.GetColor(GetBGSL_ALL(int.Parse(item.ECO))));

                        // Sets IsPrivate, which a later CreatePopupMenuItems call reads to label
                        // an untagged trip.
                        ShowPrivate(item.ISPR);

                        if (EcoApp.DOWNLOAD_MAP(this))
                        {
                            //Generate map image from map URL
                            int max_w = Resources.DisplayMetrics.WidthPixels - (int)(20 * Resources.DisplayMetrics.Density);
                            // The map keeps a fixed aspect ratio to its width. On a 1080 px screen
                            // at density 3, max_w = 1080 - 60 = 1020 and max_h = (int)(1020 *
                            // 0.46875) = 478.
                            int max_h = (int)(max_w * 0.46875);

                            imgMap.LayoutParameters.Width = max_w;
                            imgMap.LayoutParameters.Height = max_h;

                            // The URL is built from the start point, end point and polyline, and
                            // Universal Image Loader fetches the image and places it into imgMap.
                            ImageLoader.Instance.DisplayImage(GoogleMapGenerator.GetGoogleMapUrl(item.LOC.S, item.LOC.E, item.POL), imgMap);
                        }
                        else
                        {
                            // When maps are not downloaded, the image view is removed from the
                            // layout, not just left blank.
                            imgMap.Visibility = ViewStates.Gone;
                        }

                        // Dismissed only after every view is filled, so the spinner covers the
                        // whole update.
                        progress.Dismiss();
                    });
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        progress.Dismiss();
                        // Retrying calls GetRoute again, which opens a new progress dialog.
                        CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_message_header), GetString(Resource.String.get_route_fail), GetString(Resource.String.no), GetString(Resource.String.yes), GetRoute).Show();
                    });
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    // No progress dialog exists in this branch, so there is nothing to dismiss
                    // before the alert.
                    CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_message_header), GetString(Resource.String.no_connection_message), GetString(Resource.String.no), GetString(Resource.String.yes), GetRoute).Show();
                });
            }
        }

        /// <summary>
        /// Up starts MainActivity first when the screen came from a push, then always finishes with
        /// the left-to-right transition.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    
                    if (from_push)
                    {
                        StartActivity(typeof(MainActivity));
                    }

                    Finish();
                    OverridePendingTransition(Resource.Animation.left_to_right_start, Resource.Animation.left_to_right_end);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Both branches close this screen. Only the push case starts MainActivity first; the
        /// transition is applied either way.
        /// </summary>
        public override void OnBackPressed()
        {
            if (from_push)
            {
                StartActivity(typeof(MainActivity));
                Finish();
            }
            else
            {
                base.OnBackPressed();
            }
            
            OverridePendingTransition(Resource.Animation.left_to_right_start, Resource.Animation.left_to_right_end);
        }

        /// <summary>
        /// Divides by 100.0 as a double, converts to decimal, multiplies by max, and truncates
        /// toward zero. For 33 and 930: 0.33 * 930 = 306.9, giving 306. The percent is not clamped:
        /// 120 gives 1116.
        /// </summary>
        public static int GetWidthFromPercent(int percent, int max)
        {
            int perc = (int)(((decimal)(percent / 100.0)) * max);
            return perc;
        }

        /// <summary>
        /// Returns a colour resource ID, not a colour. For example, 70 gives green, 71 gives yellow
        /// and 91 gives red; a negative value falls in the green range.
        /// </summary>
        public static int GetBGSL(int percent)
        {
            if (percent <= 70)
            {
                return Resource.Color.csl_green;
            }
            else if (percent > 70 && percent <= 90)
            {
                return Resource.Color.csl_yellow;
            }
            else
            {
                return Resource.Color.csl_red;
            }
        }

        /// <summary>
        /// Same scheme as GetBGSL with wider limits: 45 gives green, 46 to 80 gives yellow, and 81
        /// gives red. The caller resolves the ID with GetColor.
        /// </summary>
        public static int GetBGSL_ALL(int percent)
        {
            if (percent <= 45)
            {
                return Resource.Color.csl_green;
            }
            else if (percent > 45 && percent <= 80)
            {
                return Resource.Color.csl_yellow;
            }
            else
            {
                return Resource.Color.csl_red;
            }
        }

        /// <summary>
        /// Builds a LinearLayout that becomes the action view of itmMarkTrip and anchors the popup
        /// to it. Without tags, the layout stays empty and no button can open the popup, though the
        /// item-click handler is still attached.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.route_item_single, menu);

            LinearLayout.LayoutParams layoutParamsRL = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            LinearLayout lt = new LinearLayout(this.ApplicationContext);

            // 10dp converted to pixels, used as the button's left and right padding.
            int p10 = (int)(10 * Resources.DisplayMetrics.Density);
            lt.LayoutParameters = layoutParamsRL;

            //-----menu popup-----
            mPopup = new PopupMenu(this, lt);
            //--------------------

            if (EcoApp.Tags != null && EcoApp.Tags.Count > 0)
            {
                //------start menu button-----
                mButton = new Button(this.ApplicationContext);
                mButton.LayoutParameters = layoutParamsRL;
                mButton.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.TabButtonBg));
                mButton.SetPadding(p10, 0, p10, 0);
                mButton.SetTextSize(ComplexUnitType.Sp, 18);
                mButton.SetTypeface(EcoApp.GetFontBold(this.ApplicationContext), TypefaceStyle.Normal);
                mButton.Text = Resources.GetString(Resource.String.flag_single);
                mButton.SetTextColor(Resources.GetColor(Resource.Color.menu_item_single_text_color));

                // The button's only job is to open the popup anchored to the same layout.
                mButton.Click += openPopupClick;
                lt.AddView(mButton);
                //------end menu button------

                CreatePopupMenuItems();
            }

            //-----menu popup-----
            mPopup.MenuItemClick += popupItemClick;
            //--------------------

            //-----menu popup-----
            var markTripItem = menu.FindItem(Resource.Id.itmMarkTrip);
            // The custom layout replaces the item's default icon or title in the action bar.
            markTripItem.SetActionView(lt);
            //--------------------

            _menu = menu;

            return true;
        }

        /// <summary>
        /// Rebuilds the popup from scratch. It finds the trip's current tag name and adds every tag
        /// whose name differs. Called from OnCreateOptionsMenu and after a successful MarkTrip.
        /// </summary>
        private void CreatePopupMenuItems()
        {
            //-----menu popup-----
            mPopup.Menu.Clear();
            // A trip that is not in the route list held in EcoApp (opened from a push, or for
            // another period) has no tag known here and is handled as an empty tag.
            string TagNAME = EcoApp.RouteItems.FirstOrDefault(x => x.ID == ROUTE_ID)?.TAG;

            // An untagged trip is labelled with the private or public string, so a tag with that
            // exact name is left out. IsPrivate stays false until GetRoute has loaded, so a popup
            // built earlier uses the public label.
            if (string.IsNullOrEmpty(TagNAME))
            {
                if (IsPrivate)
                {
                    TagNAME = GetString(Resource.String.private_trip);
                }
                else
                {
                    TagNAME = GetString(Resource.String.public_trip);
                }
            }

            for (int i = 0; i < EcoApp.Tags.Count; i++)
            {
                string item_name = EcoApp.Tags[i].NAME;

                // string.Equals is ordinal and case-sensitive; names that differ only in case both
                // stay in the list.
                if (!string.Equals(TagNAME, item_name))
                {
                    var builder = new SpannableString(item_name);
                    // Colours each title white. popupItemClick later reads the title back through
                    // TitleFormatted.
                    builder.SetSpan(new ForegroundColorSpan(Color.White), 0, builder.Length(), 0);

                    mPopup.Menu.Add(builder);
                }
            }
            //--------------------
        }

        private void HidePrivateContainer(object sender, Animation.AnimationEndEventArgs e)
        {
            privateContainer.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The parameter hides the field of the same name, so the field is set through this.
        /// </summary>
        private void ShowPrivate(bool IsPrivate)
        {
            this.IsPrivate = IsPrivate;
            if (IsPrivate)
            {
                privateContainer.Visibility = ViewStates.Visible;
            }
            else
            {
                privateContainer.Visibility = ViewStates.Gone;
            }
        }

        //-----menu popup-----
        void openPopupClick(object sender, EventArgs e)
        {
            // Opens the tag list below the action bar layout.
            mPopup.Show();
        }

        /// <summary>
        /// Menu items carry no ID, so the chosen tag is matched by its title text. The first tag
        /// with that name wins, so duplicate names always map to the first tag's ID. When offline,
        /// MarkTrip is offered as the alert's callback and reads the stored fields when it runs.
        /// </summary>
        void popupItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            // ToString turns the coloured title back into plain text so it can be compared with
            // the tag names.
            mTagNAME = e.Item.TitleFormatted.ToString();
            for (int i = 0; i < EcoApp.Tags.Count; i++)
            {
                if (string.Equals(mTagNAME, EcoApp.Tags[i].NAME))
                {                    
                    mTagID = EcoApp.Tags[i].ID;

                    if (EcoApp.IS_CONNECTED(this.ApplicationContext))
                    {
                        MarkTrip();
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_message_header), GetString(Resource.String.no_connection_message), GetString(Resource.String.no), GetString(Resource.String.yes), MarkTrip).Show();
                        });
                    }
                    // Stops at the first match, so only one request is sent per click.
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the title-bar spinner enabled in OnCreate, sends the chosen tag for ROUTE_ID, and
        /// updates local state only on an OK reply.
        /// </summary>
        private async void MarkTrip()
        {
            SetProgressBarIndeterminateVisibility(true);
            
            string result = await MarkTripTask(mTagID, ROUTE_ID);

            // The server reply is compared after trimming and removing double quotes, so both OK
            // and a JSON string "OK" count as success. Any other reply leaves the local trip, the
            // banner and the popup unchanged, as does a failed request (null).
            if (string.Equals(result?.Trim().Replace("\"", string.Empty), "OK"))
            {
                // If the trip is not in EcoApp.RouteItems, a new RouteItem is updated but not
                // stored, so only the banner and the popup change.
                RouteItem item = EcoApp.RouteItems.FirstOrDefault(m => (m.ID == ROUTE_ID)) ?? new RouteItem();
                // The sign of the tag ID decides privacy: an ID of 0 or more makes the trip
                // public, and a negative ID marks it private.
                if (mTagID >= 0)
                {
                    ShowPrivate(false);
                    item.IS_PRIVATE = false;
                }                
                else
                {
                    ShowPrivate(true);

                    item.IS_PRIVATE = true;
                }
                // Storing the chosen name makes CreatePopupMenuItems leave that tag out of the
                // rebuilt list.
                item.TAG = mTagNAME;
                CreatePopupMenuItems();
            }

            // Reached after every awaited reply, successful or not.
            SetProgressBarIndeterminateVisibility(false);
        }

        /// <summary>
        /// Both IDs go into the query string. For tag 5 and trip 123, the request is
        /// Data/MarkTrip?Tag=5&amp;TripId=123 on the main_IP base.
        /// </summary>
        private async Task<string> MarkTripTask(long TagID, long TripID)
        {
            string URI = string.Format("{0}Data/MarkTrip?Tag={1}&TripId={2}", GetString(Resource.String.main_IP), TagID, TripID);
            string result = await APITask.GetData(URI);

            return result;
        }
        //--------------------
        #endregion

        #endregion
    }
}

/*
 * Shows a driving-score screen built from the shared EcoApp.Eco_Item: five summary texts, an
 * overall index whose text color comes from GetBGSL_ALL, and six bars with counters for speed,
 * acceleration, braking, curves, RPM and idling. OnCreateView inflates the layout, looks up and
 * styles each view, and fills them once. It also stores the bar scale in max and the bar height in
 * height. ChangeData repeats the filling from Eco_Item later, so it must run only after
 * OnCreateView has set those views and fields. Bar widths are category percentages scaled to max,
 * and counter backgrounds follow GetBGSL's thresholds.
 */
using System;
using System.Net.Http;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using ECO.Helpers.URL;
using ECO.Helpers.APITasks;


namespace ECO
{
    public class fragment_eco : Android.Support.V4.App.Fragment
    {
		/// <summary>
		/// Pixel width a bar gets at 100 percent, set in OnCreateView. Before that it is 0, which
		/// would make every bar in ChangeData zero wide.
		/// </summary>
		private int max;
		/// <summary>
		/// Bar height copied from the speed bar's layout parameters in OnCreateView. ChangeData
		/// reuses it for all six bars when it rebuilds them.
		/// </summary>
		private int height;
        protected ScrollView scroll;
        protected TextView tbEcoIndex;
        protected TextView tbNumberItems;
        protected TextView tbDistanceECO;
        protected TextView tbTimeECO;
        protected TextView tbRoutesECO;
        protected View slideSpeed;
        protected View slideAccelerate;
        protected View slideBreak;
        protected View slideCurve;
        protected View slideRpm;
        protected View slideIdling;
        protected TextView C_ACC;
        protected TextView C_BR;
        protected TextView C_SP;
        protected TextView C_CUR;
        protected TextView C_RPM;
        protected TextView C_IDL;
        /// <summary>
        /// Used to load fonts in OnCreateView. Only the constructor taking a Context sets it, so an
        /// instance made with the parameterless constructor passes null to the font getters.
        /// </summary>
        private Context _context;

        public fragment_eco()
        {
        }

		public fragment_eco(Context context) {
            _context = context;
		}

		/// <summary>
		/// Refreshes every view from the current Eco_Item without inflating again. OnCreateView
		/// edits the bars' existing layout parameters, but this method replaces them with new
		/// LinearLayout.LayoutParams that carry only the width and the stored height.
		/// </summary>
		public void ChangeData() 
		{
			var lpSpeed = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.SPEED, max), height);
			slideSpeed.LayoutParameters = lpSpeed;
			var lpAcc = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.ACCELERATION, max), height);
			slideAccelerate.LayoutParameters = lpAcc;
            var lpBr = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.BRAKING, max), height);
            slideBreak.LayoutParameters = lpBr;
            var lpCur = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.CURVE, max), height);
            slideCurve.LayoutParameters = lpCur;
            var lpRpm = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.RPM, max), height);
            slideRpm.LayoutParameters = lpRpm;
            var lpIdl = new LinearLayout.LayoutParams(GetWidthFromPercent(EcoApp.Eco_Item.IDLING, max), height);
            slideIdling.LayoutParameters = lpIdl;
            tbEcoIndex.Text = EcoApp.Eco_Item.ECO_DRIVING_INDEX;
			tbNumberItems.Text = EcoApp.Eco_Item.EVENT_COUNT;
			tbDistanceECO.Text = EcoApp.Eco_Item.DISTANCE;
			tbTimeECO.Text = EcoApp.Eco_Item.DRIVING_TIME;
			tbRoutesECO.Text = EcoApp.Eco_Item.ROUTES_COUNT;
            // A null or empty index counts as 0 and so gets the lowest color band. Any other text
            // must parse as an integer, or int.Parse throws FormatException.
            int val = !String.IsNullOrEmpty(EcoApp.Eco_Item.ECO_DRIVING_INDEX) ? int.Parse(EcoApp.Eco_Item.ECO_DRIVING_INDEX) : 0;
            tbEcoIndex.SetTextColor(Resources.GetColor(GetBGSL_ALL(val)));
            C_ACC.Text = EcoApp.Eco_Item.C_ACC.ToString();
			C_BR.Text = EcoApp.Eco_Item.C_BR.ToString();
			C_CUR.Text = EcoApp.Eco_Item.C_CUR.ToString();
			C_SP.Text = EcoApp.Eco_Item.C_SP.ToString();
            C_RPM.Text = EcoApp.Eco_Item.C_RPM.ToString();
            C_IDL.Text = EcoApp.Eco_Item.C_IDL.ToString();
            C_ACC.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.ACCELERATION));
            C_CUR.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.CURVE));
            C_BR.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.BRAKING));
            C_SP.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.SPEED));
            C_RPM.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.RPM));
            C_IDL.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.IDLING));
        }

		/// <summary>
		/// Scales a 0–100 value to pixels and truncates toward zero. The quotient is turned into
		/// decimal before the multiply, so percent 29 with max 100 gives 0.29 × 100 = 29.00 and
		/// returns 29. Values outside 0–100 are not clamped: 120 with max 930 gives 1116.
		/// </summary>
		public static int GetWidthFromPercent(int percent, int max)  {
            int val = (int)((decimal)(percent / 100d) * max);
            return val;
		}

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Keeps this instance, and with it _context, max and height, across activity
            // recreation. OnCreateView still runs again and binds all views afresh.
            RetainInstance = true;
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {		
            // Takes 50 dp, converted to pixels, off the screen width. A 1080-pixel screen at
            // density 3 gives max = 1080 - 150 = 930.
            max = Resources.DisplayMetrics.WidthPixels - (int)(50 * Resources.DisplayMetrics.Density);
            var view = inflater.Inflate(Resource.Layout.gps_eco, container, false);
            scroll = view.FindViewById<ScrollView>(Resource.Id.ScrollView1);
            var linLayout = view.FindViewById<LinearLayout>(Resource.Id.linscrollView);

            // These three layouts are appended to the scroll content before the lookups below, so
            // any views they contain can be found through view.
            LinearLayout viLayout_speed=(LinearLayout)View.Inflate(Activity.BaseContext, Resource.Layout.eco_speed, null); 

            LinearLayout viLayout_rpm=(LinearLayout)View.Inflate(Activity.BaseContext, Resource.Layout.eco_rpm, null);
            LinearLayout viLayout_idling=(LinearLayout)View.Inflate(Activity.BaseContext, Resource.Layout.eco_idling, null); 
            linLayout.AddView(viLayout_speed);
            linLayout.AddView(viLayout_rpm);
            linLayout.AddView(viLayout_idling);
             tbEcoIndex = view.FindViewById<TextView>(Resource.Id.tbEcoIndex);
            tbNumberItems = view.FindViewById<TextView>(Resource.Id.tbNumberItems);
            tbDistanceECO = view.FindViewById<TextView>(Resource.Id.tbDistanceECO);
            tbTimeECO = view.FindViewById<TextView>(Resource.Id.tbTimeECO);
            tbRoutesECO = view.FindViewById<TextView>(Resource.Id.tbRoutesECO);
            // Values get the black font, counters the bold one, and labels the normal or bold one,
            // all loaded through _context.
            tbEcoIndex.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
            tbNumberItems.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
            tbDistanceECO.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
            tbRoutesECO.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
            tbTimeECO.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
            C_ACC = view.FindViewById<TextView>(Resource.Id.C_ACC);
            C_BR = view.FindViewById<TextView>(Resource.Id.C_BR);
            C_CUR = view.FindViewById<TextView>(Resource.Id.C_CUR);
            C_SP = view.FindViewById<TextView>(Resource.Id.C_SP);
            C_RPM = view.FindViewById<TextView>(Resource.Id.C_RPM);
            C_IDL = view.FindViewById<TextView>(Resource.Id.C_IDL);
            C_ACC.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_BR.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_CUR.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_SP.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_RPM.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_IDL.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            C_ACC.Text = EcoApp.Eco_Item.C_ACC.ToString();
            C_BR.Text = EcoApp.Eco_Item.C_BR.ToString();
            C_CUR.Text = EcoApp.Eco_Item.C_CUR.ToString();
            C_SP.Text = EcoApp.Eco_Item.C_SP.ToString();
            C_RPM.Text = EcoApp.Eco_Item.C_RPM.ToString();
            C_IDL.Text = EcoApp.Eco_Item.C_IDL.ToString();
            C_ACC.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.ACCELERATION));
            C_CUR.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.CURVE));
            C_BR.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.BRAKING));
            C_SP.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.SPEED));
            C_RPM.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.RPM));
            C_IDL.SetBackgroundResource(GetBGSL(EcoApp.Eco_Item.IDLING));
            // Same parse rule as in ChangeData: empty means 0, and non-numeric text throws.
            int val = !String.IsNullOrEmpty(EcoApp.Eco_Item.ECO_DRIVING_INDEX) ? int.Parse(EcoApp.Eco_Item.ECO_DRIVING_INDEX) : 0;
            tbEcoIndex.SetTextColor(Resources.GetColor(GetBGSL_ALL(val)));
            TextView tbDynamicBehaviour = view.FindViewById<TextView>(Resource.Id.tbDynamicBehaviour);
            TextView ECO_NORMAL_FORMAT = view.FindViewById<TextView>(Resource.Id.ECO_NORMAL_FORMAT);
            TextView tbDistance = view.FindViewById<TextView>(Resource.Id.tbDistance);
            TextView ECO_BOLD_FORMAT = view.FindViewById<TextView>(Resource.Id.ECO_BOLD_FORMAT);
            TextView tbEcoIndexText = view.FindViewById<TextView>(Resource.Id.tbEcoIndexText);
            tbDynamicBehaviour.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);
            ECO_NORMAL_FORMAT.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);
            tbDistance.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);
            ECO_BOLD_FORMAT.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            tbEcoIndexText.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            TextView ECO_BEHAVES_STYLE_FORMAT = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT);
            TextView ECO_BEHAVES_STYLE_FORMAT_ = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT_);
            TextView ECO_BEHAVES_STYLE_FORMAT__ = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT__);
            TextView ECO_BEHAVES_STYLE_FORMAT___ = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT___);
            TextView ECO_BEHAVES_STYLE_FORMAT____ = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT____);
            TextView ECO_BEHAVES_STYLE_FORMAT_____ = view.FindViewById<TextView>(Resource.Id.ECO_BEHAVES_STYLE_FORMAT_____);
            ECO_BEHAVES_STYLE_FORMAT.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            ECO_BEHAVES_STYLE_FORMAT_.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            ECO_BEHAVES_STYLE_FORMAT__.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            ECO_BEHAVES_STYLE_FORMAT___.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            ECO_BEHAVES_STYLE_FORMAT____.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            ECO_BEHAVES_STYLE_FORMAT_____.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
            tbEcoIndex.Text = EcoApp.Eco_Item.ECO_DRIVING_INDEX;
            tbNumberItems.Text = EcoApp.Eco_Item.EVENT_COUNT;
            tbDistanceECO.Text = EcoApp.Eco_Item.DISTANCE;
            tbTimeECO.Text = EcoApp.Eco_Item.DRIVING_TIME;
            tbRoutesECO.Text = EcoApp.Eco_Item.ROUTES_COUNT;
   
			slideSpeed = view.FindViewById<View>(Resource.Id.SpeedLine);
			slideAccelerate = view.FindViewById<View>(Resource.Id.AccelerationLineBtn);
			slideBreak = view.FindViewById<View>(Resource.Id.BreakLineBtn);
			slideCurve = view.FindViewById<View>(Resource.Id.CurveLineBtn);
            slideRpm = view.FindViewById<View>(Resource.Id.RpmLineBtn);
            slideIdling = view.FindViewById<View>(Resource.Id.idleLineBtn);
			// Widths are written straight into the inflated layout parameters. The view has not
			// been laid out yet, so the change takes effect on the first layout pass.
			slideSpeed.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.SPEED, max); 
			slideAccelerate.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.ACCELERATION, max);
            slideBreak.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.BRAKING, max);
            slideCurve.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.CURVE, max);
            slideRpm.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.RPM, max);
            slideIdling.LayoutParameters.Width = GetWidthFromPercent(EcoApp.Eco_Item.IDLING, max);
			// Read after the widths are set so ChangeData can reuse the speed bar's height from
			// the layout file for every bar.
			height = slideSpeed.LayoutParameters.Height;
			return view;
        }

        /// <summary>
        /// Picks a color resource for a category percentage: up to 70 gives g_bg, 71 to 90 gives
        /// y_bg, and above 90 gives r_bg, so 85 gives y_bg. The result is a resource ID passed to
        /// SetBackgroundResource, not a color value.
        /// </summary>
        public static int GetBGSL(int percent) {
            if(percent <= 70){return Resource.Color.g_bg; } else if(percent > 70 && percent <= 90) {
                return Resource.Color.y_bg;
            }
                return Resource.Color.r_bg;
        }

        /// <summary>
        /// Uses the same three colors with different bands for the overall index: up to 45 gives
        /// g_bg, 46 to 80 gives y_bg, and above 80 gives r_bg. So 50 gives y_bg here but g_bg from
        /// GetBGSL. Callers turn the ID into a color with Resources.GetColor.
        /// </summary>
        public static int GetBGSL_ALL(int percent)
        {
			if (percent <= 45) { return Resource.Color.g_bg; }
			else if (percent > 45 && percent <= 80) {
				return Resource.Color.y_bg;
			}
			return Resource.Color.r_bg;
        }
	}
}

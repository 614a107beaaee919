/*
 * Receives push messages and registration events and keeps the server informed about this device.
 * The receiver accepts only broadcasts from senders holding the c2dm send permission and hands
 * them to PushHandlerService. The service posts the registration id with the driver id on
 * registration, and notifies the server on unregistration. In both cases it records the outcome
 * with PushClient.SetRegisteredOnServer. Each message becomes a notification showing distance,
 * time, speed and fuel figures that opens RouteActivity, then the RELOAD_TRIPS and RELOAD_CALENDAR
 * actions are broadcast.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using Android.Media;

namespace ECO
{
	[BroadcastReceiver (Permission = "com.google.android.c2dm.permission.SEND")]
	[IntentFilter (new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "eu.minevex.eco" })]
	[IntentFilter (new string[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new string[] { "eu.minevex.eco" })]
	[IntentFilter (new string[] { "com.google.android.gcm.intent.RETRY" }, Categories = new string[] { "eu.minevex.eco" })]
	public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
	{
		public const string TAG = "PushSharp-GCM";
		// Sender ids shared by the service's base constructor and by RegisterPushAsync's call to
		// PushClient.Register.
		public static string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" };
	}

	[Service]
	public class PushHandlerService : PushHandlerServiceBase
	{
		public PushHandlerService () : base (PushHandlerBroadcastReceiver.SENDER_IDS)
		{
		}
			
		protected override void OnRegistered (Context context, string registrationId)
		{
			Log.Verbose (PushHandlerBroadcastReceiver.TAG, "GCM Registered: " + registrationId);				
			RegisterDevice (context, registrationId);
		}
		
		/// <summary>
		/// async void: a failed POST comes back as a non-success response. The stored
		/// registered-on-server flag follows only the HTTP status.
		/// </summary>
		private async void RegisterDevice (Context context, string regID)
		{
			var register_device = new RegisterDevice ();
				register_device.RegistrationId = regID;
				register_device.DriverId = EcoApp.GetDriverId (context);
				register_device.DeviceOs = "Android";
			
			// Sent as indented JSON holding RegistrationId, DriverId and DeviceOs, to
			// {ServerUrl}/Login/RegisterDevice.
			var data = JsonConvert.SerializeObject (register_device, Newtonsoft.Json.Formatting.Indented);
			var url = string.Format ("{0}/Login/RegisterDevice", GetString (global::ECO.Resource.String.ServerUrl));
			
			HttpResponseMessage response = await APITask.PostJson (url, data);
			if (response.IsSuccessStatusCode) {
				PushClient.SetRegisteredOnServer (context, true);
			} else {
				PushClient.SetRegisteredOnServer (context, false);
			}
		}
		
		async void UnregisterDevice (Context context)
		{
			// Unregistration sends form fields rather than JSON, with the driver id as text.
			var postData = new List<KeyValuePair<string, string>> ();
				postData.Add (new KeyValuePair<string, string> ("DriverId", EcoApp.GetDriverId (context).ToString ()));
				postData.Add (new KeyValuePair<string, string> ("DeviceOs ", "Android"));
				
			var url = string.Format ("{0}/Login/UnregisterDevice", GetString (global::ECO.Resource.String.ServerUrl));
			HttpResponseMessage response = await APITask.PostParams (url, postData);
			// The flag is the inverse of registration: success stores false and failure stores
			// true.
			if (response.IsSuccessStatusCode) {
				PushClient.SetRegisteredOnServer (context, false);
			} else {
				PushClient.SetRegisteredOnServer (context, true);
			}
		}
		
		// Handle unregistration
		protected override void OnUnRegistered (Context context, string registrationId)
		{
			UnregisterDevice (context);
		}
		
		protected override void OnMessage (Context context, Intent intent)
		{
			Log.Info (PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");
			// Missing extras read as null. The id extra must parse as a long for the notification
			// intent, or Int64.Parse throws.
			if (intent != null && intent.Extras != null) {				

				var id = intent.Extras.GetString ("id");
				var title = intent.Extras.GetString ("title");
				var content = intent.Extras.GetString ("content");
				var distance = intent.Extras.GetString ("distance");
				var driving_time = intent.Extras.GetString ("driving_time");
				var behaves = intent.Extras.GetString("behaves");
				var avg_speed = intent.Extras.GetString ("avg_speed");
				var avg_fuel = intent.Extras.GetString ("avg_fuel");
				var fuel_cost = intent.Extras.GetString ("fuel_cost");	

				createNotification(id, title, content, driving_time, distance, behaves, avg_speed, avg_fuel, fuel_cost);

				// Broadcasts go out after the notification is posted and carry only the action
				// names from the string resources.
				this.SendBroadcast (new Intent (GetString (global::ECO.Resource.String.RELOAD_TRIPS)));
				this.SendBroadcast (new Intent (GetString (global::ECO.Resource.String.RELOAD_CALENDAR)));
			}
		}
		
		protected override bool OnRecoverableError (Context context, string errorId)
		{
			Log.Warn (PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);
			return base.OnRecoverableError (context, errorId);
		}
		
		protected override void OnError (Context context, string errorId)
		{
			Log.Error (PushHandlerBroadcastReceiver.TAG, "GCM Error: " + errorId);
		}
		
		void createNotification (string id, string title, string desc, string driving_time, string distance, string behaves, string avg_speed, string avg_fuel, string fuel_cost)
		{
						
			// Expanded layout holding the six figures. Speed and fuel get unit suffixes, so a
			// missing value still shows the unit on its own.
			var contentView = new RemoteViews (PackageName, Resource.Layout.StatusBarExpandedLayout);
			contentView.SetTextViewText (Resource.Id.textTimeExpanded, driving_time);
			contentView.SetTextViewText (Resource.Id.textDistExpanded, distance);
			contentView.SetTextViewText (Resource.Id.textBehavesExpanded, behaves);
			contentView.SetTextViewText (Resource.Id.textSpeedExpanded, avg_speed + " KM/H");
			contentView.SetTextViewText (Resource.Id.textFuelExpanded, avg_fuel + " L/100KM");
			contentView.SetTextViewText (Resource.Id.textCostExpanded, fuel_cost);
			
			var notificationManager = GetSystemService (Context.NotificationService) as NotificationManager;
			var resultIntent = new Intent (this, typeof(RouteActivity));		
			resultIntent.PutExtra ("ID", Int64.Parse (id));
			resultIntent.PutExtra ("FROM_PUSH", true);
			// NewTask and ClearTask start RouteActivity in a task cleared of the activities
			// already in it.
			resultIntent.SetFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
			
			
			
			// The vibration pattern is in milliseconds: wait 50, vibrate 200, pause 100, vibrate
			// 200. Request code 0 with CancelCurrent replaces an earlier notification's pending
			// intent, so a tap opens the newest trip id.
			var notification = new Notification.Builder (this)
								.SetContentTitle (title)
								.SetContentText (desc)
				                .SetSmallIcon(Resource.Drawable.androidnotification)	
								.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
						        .SetVibrate(new long[] { 50, 200, 100, 200 })
								.SetContentIntent (PendingIntent.GetActivity (this, 0, resultIntent, PendingIntentFlags.CancelCurrent))			            
			                    .Build ();	
			
			notification.BigContentView = contentView;
			// Assignment replaces any flags Build set. AutoCancel removes the notification when it
			// is tapped.
			notification.Flags = NotificationFlags.AutoCancel;
			
			// The fixed id 1 means each new message replaces the previous notification instead of
			// adding another.
			notificationManager.Notify (1, notification);
		}
	}
}

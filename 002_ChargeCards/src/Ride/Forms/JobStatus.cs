/*
 * Drives the driver's screen for the current ride: it shows the passenger, a list of job details,
 * a map with a pickup or drop-off marker and route, and buttons that move the ride through its
 * steps. Show is the entry point. It inflates or reuses the shared layout, binds the widgets,
 * fills the detail list, and reads the job's PushAlertCode to choose the status button image and
 * the next step to send. Codes below 50 are treated as the pickup phase and codes of 50 or more as
 * the drop-off phase; the markers, the camera target and the route destination all use that split.
 * Map updates come from location events and a short timer, and they share one lock and a
 * follow-mode flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using LanvoDex;
using ChargeCards.Ride.Enums;
using ChargeCards.Enums;
using ChargeCards.Utils;
using Android.Graphics;
using System.IO;
using Android.Support.V4.App;
using System.Timers;
using Android.Locations;
using LanvoDex.GPS;

namespace ChargeCards.Ride.Forms
{
    public class JobStatus
    {
        /// <summary>
        /// One row of the job-detail list. FillView copies the row's image, text, colour, font size
        /// and arrow visibility into a recycled row view taken from the job_status_item layout.
        /// </summary>
        public class ListItem : IViewFillable
        {
            public int ImageID { get; set; }
            public string Text { get; set; }
            public bool Selectable { get; set; }
            public JobStatusItemType Type { get; set; }
            public bool GreenColor { get; set; }
            public bool LargeFont { get; set; }

            public void FillView(View v)
            {
                ImageView imgIcon = v.FindViewById<ImageView>(Resource.Id.imgIcon);
                imgIcon.SetImageResource(ImageID);

                TextView txtContent = v.FindViewById<TextView>(Resource.Id.txtContent);
                txtContent.Text = Text;

                // Green marks the text as positive, for example the "No Card" row; every other row
                // is drawn in blue.
                if (GreenColor)
                {
                    txtContent.SetTextColor(new Color(17, 153, 00));
                }
                else
                {
                    txtContent.SetTextColor(new Color(0, 00, 204));
                }
                if (LargeFont)
                {
                    txtContent.SetTextSize(Android.Util.ComplexUnitType.Sp, 24f);
                }
                else
                {
                    txtContent.SetTextSize(Android.Util.ComplexUnitType.Sp, 18f);
                }

                ImageView imgArrow = v.FindViewById<ImageView>(Resource.Id.imgArrow);
                // Only selectable rows show the arrow. Non-selectable rows are also made
                // non-focusable, so they stay inert when the list is driven by keys.
                if (Selectable)
                {
                    imgArrow.Visibility = ViewStates.Visible;
                }
                else
                {
                    imgArrow.Visibility = ViewStates.Gone;
                    v.Focusable = false;
                }
            }
        }

        /// <summary>
        /// When true, Show builds a sample job if none exists, and the status, call and delete
        /// actions follow the practice-job paths that never call the server.
        /// </summary>
        bool mIsTestMode = false;
        public List<ListItem> confirmList;
        public GenericAdapter<ListItem> myGenericAdapter;
        /// <summary>
        /// The step that the next status press sends to the server. Show sets it from the job's
        /// push code, and btnStatus_Click reads it to decide whether to ask for confirmation first.
        /// It is static, so every instance shares one value.
        /// </summary>
        static RideDriverStep CurrentStep;
        protected GoogleMap mMap;
        /// <summary>
        /// Shared by hndlrShowCurrentLocation and hndlrUpdateLocation, so a button or timer
        /// recentre cannot interleave with a location-driven camera move.
        /// </summary>
        static object locker = new object();
        public System.Timers.Timer mMapTimer;
        /// <summary>
        /// Follow mode. When true, each location update moves the camera to the driver.
        /// hndlrShowCurrentLocation turns it on and btnDest_Click turns it off so the camera stays
        /// on the destination.
        /// </summary>
        bool userInteractingWithMap = false;
        /// <summary>
        /// The last route drawn, rebuilt from scratch on each driving-directions result.
        /// </summary>
        PolylineOptions routeLines;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first location update always passes the 10-second
        /// throttle in UpdateRideMap.
        /// </summary>
        DateTime lastDrivingUpdate = new DateTime();

        /// <summary>
        /// Static, so the inflated layout is kept and reused by every JobStatus instance instead of
        /// being inflated again.
        /// </summary>
        protected static View MyView;
        private Android.Support.V4.App.FragmentActivity MyActivity = Application.MyApplication;
        protected ImageView imgHeaderBar;
        protected ImageView imgLogo;
        protected ImageButton btnCancel;
        protected RelativeLayout rlPassInfo;
        protected ImageView imgPassLike;
        protected TextView lblPassName;
        protected ImageView imgTaxi;
        protected TextView lblTaxiRides;
        protected TextView lblLikes;
        protected ListView lvDetails;
        protected FrameLayout frmMap;
        protected ImageButton btnDest;
        protected ImageButton btnCall;
        protected ImageButton btnStatus;
        protected TextView lblAppInfo;

        /// <summary>
        /// True only in the instance that inflated MyView. AddControlListeners runs only when this
        /// is true, so later instances keep the handlers already attached to the shared widgets.
        /// </summary>
        bool allowUpdate = false;

        public Android.Support.V4.App.FragmentTransaction mFragTrans { get; set; }

        public bool IsRunning { get; set; }

        /// <summary>
        /// Without a current job, Show hands off to PassengerCancelledJob and builds nothing.
        /// Otherwise the order matters: widgets must be bound by InitView before they are read, and
        /// confirmList must be filled before the adapter first asks for it.
        /// </summary>
        public void Show()
        {
            if (mIsTestMode && Application.CurrentJob == null)
            {
                Application.CurrentJob = GetTestReservation();
            }
            var currentJob = Application.CurrentJob;
            if (currentJob == null)
            {
                Application.PassengerCancelledJob();
                return;
            }

            InitView();
            AddControlMapListeners();
            MyActivity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            lblAppInfo.Text = Application.VersionLabel;
            // Asks the application for GPS updates every 6 units of its own update interval while
            // this screen is up.
            Application.MyApplication.SetGPSUpdateTime(6);
            btnCall.SetBackgroundResource(Resource.Drawable.btn_phone_none);

            confirmList = new List<ListItem>();
            FillConfirmList();

            if (currentJob.Contact != null)
            {
                lblPassName.Text = currentJob.Contact.Name;
                // The "#,#" format groups thousands, so 1234 rides show as "1,234". A count of 0
                // gives an empty string rather than "0".
                lblTaxiRides.Text = currentJob.Contact.CustomerRides.ToString("#,#");
                // A rating of 80 is shown as "80%".
                lblLikes.Text = string.Format("{0:#,#}%", currentJob.Contact.CustomerRating);
                if (!currentJob.Contact.RepeatCustomer)
                {
                    imgPassLike.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                rlPassInfo.Visibility = ViewStates.Gone;
            }

            // The adapter is given a lambda rather than the list itself, so each read sees
            // whatever list the confirmList field holds at that moment, including one replaced
            // later by FillConfirmList.
            myGenericAdapter = new GenericAdapter<ListItem>(MyActivity, Resource.Layout.job_status_item, () => confirmList);
            lvDetails.Adapter = myGenericAdapter;
            AddControlListeners();

            // Maps the server push code to the button images and to the step the status button
            // will send next. For example, RideAwarded shows the pickup icon and prepares
            // OnLocation, and DriverArrived prepares Start.
            switch ((PushMessageCodes)currentJob.PushAlertCode)
            {
                case PushMessageCodes.RideAwarded:
                    btnDest.SetBackgroundResource(GetImageID(JobStatusItemType.PickUp));
                    btnStatus.SetBackgroundResource(Resource.Drawable.btn_on_location);
                    CurrentStep = RideDriverStep.OnLocation;
                    break;
                case PushMessageCodes.DriverArrived:
                    btnDest.SetBackgroundResource(GetImageID(JobStatusItemType.PickUp));
                    btnStatus.SetBackgroundResource(Resource.Drawable.btn_pass_pickup);
                    CurrentStep = RideDriverStep.Start;
                    break;
                case PushMessageCodes.DriverRideStarted:
                    {
                        btnStatus.SetBackgroundResource(Resource.Drawable.btn_end_ride);
                        CurrentStep = RideDriverStep.EndRide;
                        RideService.RideAddress dropOff = Application.CurrentJob.DropOffAddress();
                        // The drop-off button is shown only when the drop-off has non-zero
                        // coordinates. Otherwise it is hidden, because btnDest_Click would have
                        // nowhere to move the camera.
                        if (dropOff != null && dropOff.Latitude != 0 && dropOff.Longitude != 0)
                        {
                            btnDest.SetBackgroundResource(GetImageID(JobStatusItemType.DropOff));
                        }
                        else
                        {
                            btnDest.Visibility = ViewStates.Gone;
                        }
                        // Drops the pickup route so the drop-off phase starts without it. The next
                        // directions result in UpdateRideMap draws the new route.
                        if (routeLines != null)
                        {
                            routeLines = null;
                        }
                        AddMarkerToMap();
                    }
                    break;
                case PushMessageCodes.DriverRideEnded:
                    ShowEndRideForm();
                    break;
                case PushMessageCodes.PassengerCancelled:
                    Application.PassengerCancelledJob();
                    break;
                default:
                    break;
            }

            if (AppInfo.IsSmallScreen())
            {
                // Shrinks the header bar to 55 pixels on small screens; InitView shrinks the map
                // in the same way.
                imgHeaderBar.LayoutParameters.Height = 55;
            }

            PowerConnectionReceiver.InitRealTimePulsing();
            // Centres the map on the pickup or drop-off when the screen opens. This also turns
            // follow mode off.
            btnDest_Click(null, null);

            // During the pickup phase, a 500 ms repeating timer keeps recentering on the driver
            // until the map zoom reaches 16 (see mMapTimer_Elapsed).
            if (Application.CurrentJob != null && Application.CurrentJob.PushAlertCode < 50)
            {
                mMapTimer = new System.Timers.Timer(500);
                mMapTimer.Elapsed += new ElapsedEventHandler(mMapTimer_Elapsed);
                mMapTimer.AutoReset = true;
                mMapTimer.Start();
            }
            Application.HideWaitProgress();
        }

        private void InitView()
        {
            try
            {
                // The layout is inflated only once. Any later call reuses the same view, so the
                // widget lookups below return the same objects on each Show.
                if (MyView == null)
                {
                    allowUpdate = true;
                    LayoutInflater layoutInflater = LayoutInflater.From(MyActivity);
                    MyView = layoutInflater.Inflate(Resource.Layout.job_status, null);
                }
            }
            catch (Exception ex) { }
            // Puts the shared view on screen before the lookups below, because FindViewById on the
            // activity only finds views in its current content.
            MyActivity.SetContentView(MyView);

            imgHeaderBar = MyActivity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
            imgLogo = MyActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            btnCancel = MyActivity.FindViewById<ImageButton>(Resource.Id.btnCancel);
            rlPassInfo = MyActivity.FindViewById<RelativeLayout>(Resource.Id.rlPassInfo);
            imgPassLike = MyActivity.FindViewById<ImageView>(Resource.Id.imgPassLike);
            lblPassName = MyActivity.FindViewById<TextView>(Resource.Id.lblPassName);
            imgTaxi = MyActivity.FindViewById<ImageView>(Resource.Id.imgTaxi);
            lblTaxiRides = MyActivity.FindViewById<TextView>(Resource.Id.lblTaxiRides);
            lblLikes = MyActivity.FindViewById<TextView>(Resource.Id.lblLikes);
            lvDetails = MyActivity.FindViewById<ListView>(Resource.Id.lvDetails);
            frmMap = MyActivity.FindViewById<FrameLayout>(Resource.Id.frmMap);
            btnDest = MyActivity.FindViewById<ImageButton>(Resource.Id.btnDest);
            btnCall = MyActivity.FindViewById<ImageButton>(Resource.Id.btnCall);
            btnStatus = MyActivity.FindViewById<ImageButton>(Resource.Id.btnStatus);
            lblAppInfo = MyActivity.FindViewById<TextView>(Resource.Id.lblAppInfo);

            if (AppInfo.IsSmallScreen())
            {
                frmMap.LayoutParameters.Height = 100;
            }
        }

        /// <summary>
        /// Rebuilds confirmList in a fixed row order: card, date, pickup, drop-off, notes.
        /// lvDetails_ItemClickListener relies on this order, because it indexes the list by the
        /// clicked row position.
        /// </summary>
        private void FillConfirmList()
        {
            var currentJob = Application.CurrentJob;
            if (currentJob == null)
            {
                Application.PassengerCancelledJob();
                return;
            }

            // The card row has three outcomes. A practice job with no card number shows "Enter
            // Card..." in blue. A card with a token shows its type and a short form of the number
            // in blue. Any other case shows "No Card" in green.
            string cardNumberStr = "No Card";
            bool greenColorCreditCard = true;
            if (Application.CurrentJob.IsPracticeJob && (currentJob.CCard == null || LanvoDex.StringUtils.IsNullOrEmpty(currentJob.CCard.CardNumber)))
            {
                cardNumberStr = "Enter Card...";
                greenColorCreditCard = false;
            }
            else if (currentJob.CCard != null && !LanvoDex.StringUtils.IsNullOrEmpty(currentJob.CCard.CardToken))
            {
                cardNumberStr = string.Format("{0} - {1}", currentJob.CCard.CardType, LanvoDex.StringUtils.Right(currentJob.CCard.CardNumber, 8));
                greenColorCreditCard = false;
            }

            confirmList = new List<ListItem>();
            confirmList.Add(new ListItem() { ImageID = GetImageID(JobStatusItemType.CreditCard), Selectable = false, Text = cardNumberStr, Type = JobStatusItemType.CreditCard, GreenColor = greenColorCreditCard });
            confirmList.Add(new ListItem() { ImageID = GetImageID(JobStatusItemType.DateTime), Selectable = false, Text = GetJobDate(), Type = JobStatusItemType.DateTime, LargeFont = true });
            // The pickup row is the only selectable row. Tapping it starts navigation through
            // HandleItemClick.
            confirmList.Add(new ListItem() { ImageID = GetImageID(JobStatusItemType.PickUp), Selectable = true, Text = currentJob.PickUpAddress().ToStringWithPlaceName(), Type = JobStatusItemType.PickUp });

            // "<ANYWHERE>" is shown when the job has no drop-off address or when that address
            // gives empty text.
            string dropOffAddress = "<ANYWHERE>";
            if (currentJob.DropOffAddress() != null && !LanvoDex.StringUtils.IsNullOrEmpty(currentJob.DropOffAddress().ToStringWithPlaceName()))
            {
                dropOffAddress = currentJob.DropOffAddress().ToStringWithPlaceName();
            }
            confirmList.Add(new ListItem() { ImageID = GetImageID(JobStatusItemType.DropOff), Selectable = false, Text = dropOffAddress, Type = JobStatusItemType.DropOff });
            // Null notes become an empty row rather than failing on Trim.
            confirmList.Add(new ListItem() { ImageID = GetImageID(JobStatusItemType.Notes), Selectable = false, Text = (currentJob.Notes ?? "").Trim(), Type = JobStatusItemType.Notes });
        }

        /// <summary>
        /// Each handler is removed before it is added, so a repeat call never subscribes the same
        /// handler twice.
        /// </summary>
        private void AddControlListeners()
        {
            if (!allowUpdate)
            {
                return;
            }
            lvDetails.ItemClick -= lvDetails_ItemClickListener;
            btnCall.Click -= btnCall_Click;
            btnStatus.Click -= btnStatus_Click;
            btnCancel.Click -= Form_MainMenu_btnCancel_Click;
            btnDest.Click -= btnDest_Click;

            lvDetails.ItemClick += lvDetails_ItemClickListener;
            btnCall.Click += btnCall_Click;
            btnStatus.Click += btnStatus_Click;
            btnCancel.Click += Form_MainMenu_btnCancel_Click;
            btnDest.Click += btnDest_Click;
        }

        /// <summary>
        /// The dialog does not block, so the GPS address flag is set right after the dialog
        /// appears, whatever the driver then chooses.
        /// </summary>
        private void Form_MainMenu_btnCancel_Click(object sender, EventArgs e)
        {
            ShowConfirmForm();
            RideService.GPSInfo.GPSAddressRequired = true;
        }

        private void ShowConfirmForm()
        {
            var myDelResDlg = new AlertDialog.Builder(MyActivity).Create();
            myDelResDlg.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            myDelResDlg.SetTitle("Delete this ride?");
            myDelResDlg.SetMessage("Click [Delete] to remove it from the queue.");
            // "Delete" sits on the negative slot and "Exit" on the positive one. A test or
            // practice job is cleared locally and returns to the main menu. A real job shows the
            // wait spinner and asks the server to cancel the reservation.
            myDelResDlg.SetButton((int)DialogButtonType.Negative, "Delete", (s2, e2) =>
            {
                if (Application.CurrentJob == null)
                {
                    return;
                }
                if (mIsTestMode || Application.CurrentJob.IsPracticeJob)
                {
                    Application.CurrentJob = null;
                    ChargeCards.Utils.AppInfo.CurrentStep = ChargeStep.MainMenu;
                    Application.DisplayStep();
                }
                else
                {
                    Application.ShowWaitProgress();
                    var tmp = new RideService.RideReservation();
                    tmp.DriverCancelReservation(Application.CurrentJob.ReservationNo);
                }
            });
            myDelResDlg.SetButton((int)DialogButtonType.Positive, "Exit", (s2, e2) =>
            {
                return;
            });
            myDelResDlg.Show();
        }

        private void ShowConfirmEndRideForm()
        {
            var myEndRideDlg = new AlertDialog.Builder(MyActivity).Create();
            myEndRideDlg.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            myEndRideDlg.SetTitle("End this ride?");
            myEndRideDlg.SetMessage("Click [End Ride] to finish the ride.");
            // Confirming calls UpdateRideStatus with CurrentStep still set to EndRide. "Continue"
            // only closes the dialog.
            myEndRideDlg.SetButton((int)DialogButtonType.Negative, "End Ride", (s2, e2) =>
            {
                UpdateRideStatus();
            });
            myEndRideDlg.SetButton((int)DialogButtonType.Positive, "Continue", (s2, e2) =>
            {
                return;
            });
            myEndRideDlg.Show();
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            // Test and practice jobs have no real passenger to call. A missing contact silently
            // does nothing.
            if (mIsTestMode || Application.CurrentJob.IsPracticeJob)
            {
                Application.ShowErrorMessage("Call Passenger", "Only works for actual jobs");
                return;
            }
            if (Application.CurrentJob.Contact == null)
            {
                return;
            }
            // ActionDial only opens the dialer with the number filled in. The driver still has to
            // place the call.
            var i = new Intent(Intent.ActionDial);
            i.SetData(global::Android.Net.Uri.Parse(string.Format("tel:{0}", Application.CurrentJob.Contact.CellPhone)));
            Application.MyApplication.StartActivity(i);
        }
 
        private void btnDest_Click(object sender, EventArgs e)
        {
            // Turns follow mode off so location updates stop pulling the camera away from the
            // destination.
            userInteractingWithMap = false;
            RideService.RideReservation currentJob = Application.CurrentJob;
            if (currentJob == null)
            {
                return;
            }

            RideService.RideAddress dest = null;
            // From code 50 on, the destination is the drop-off; before that it is the pickup. A
            // missing map, a missing address or coordinates of exactly 0,0 leave the camera where
            // it is.
            if (currentJob.PushAlertCode >= 50)
            {
                dest = currentJob.DropOffAddress();
            }
            else
            {
                dest = currentJob.PickUpAddress();
            }

            if (dest == null || mMap == null || (dest.Latitude == 0 && dest.Longitude == 0))
            {
                return;
            }

            mMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng((double)dest.Latitude, (double)dest.Longitude), 16));
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            btnStatus.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            // Ending a ride needs an extra confirmation. Every other step is sent at once.
            if (CurrentStep == RideDriverStep.EndRide)
            {
                ShowConfirmEndRideForm();
            }
            else
            {
                UpdateRideStatus();
            }
        }

        /// <summary>
        /// Sends CurrentStep to the server together with the driver's current GPS position, and
        /// shows the wait spinner until the reply arrives. Test and practice jobs skip the server
        /// and move to the next step locally.
        /// </summary>
        private void UpdateRideStatus()
        {
            RideService.GPSInfo.GPSAddressRequired = true;
            if (Application.CurrentJob == null)
            {
                return;
            }

            if (mIsTestMode || Application.CurrentJob.IsPracticeJob)
            {
                UpdateStatusPracticeUpdate();
                return;
            }

            Application.ShowWaitProgress();
            RideService.RideReservation tmpRes = new RideService.RideReservation();
            tmpRes.DriverGPSLocation = AppInfo.MyCurrentGpsInfo;
            tmpRes.UpdateReservationStatus(Application.CurrentJob.ReservationNo, CurrentStep);
        }

        /// <summary>
        /// There is no update with the server, just updated the UI
        /// </summary>
        private void UpdateStatusPracticeUpdate()
        {
            // Moves the job's push code one step forward and redraws, which leads to Show with new
            // images and a new CurrentStep. For example, code 50 from DriverArrived becomes 60.
            // Codes that match no case stay the same, and the screen is still redrawn.
            switch ((PushMessageCodes)Application.CurrentJob.PushAlertCode)
            {
                case PushMessageCodes.RideAwarded:
                    Application.CurrentJob.PushAlertCode = 40;
                    break;
                case PushMessageCodes.RideEnRoute:
                    Application.CurrentJob.PushAlertCode = 40;
                    break;
                case PushMessageCodes.DriverArrived:
                    Application.CurrentJob.PushAlertCode = 50;
                    break;
                case PushMessageCodes.DriverRideStarted:
                    Application.CurrentJob.PushAlertCode = 60;
                    break;
                default:
                    break;
            }
            Application.DisplayStep();
        }

        /// <summary>
        /// Prepares the charge for the ride just finished, keyed by the reservation number. A real
        /// job without a card token goes to the cash-or-credit step and keeps CurrentJob. Every
        /// other job copies the charge first, then clears CurrentJob, then starts DoCharge, so the
        /// charge is taken before the job reference is dropped.
        /// </summary>
        private void ShowEndRideForm()
        {
            RideService.GPSInfo.GPSAddressRequired = true;
            Application.ChargeInfo = new ChargeInfo(Application.MyDriverInfo);
            Application.ChargeInfo.SettingsDict.Add(new ClassSettings("JobId", Application.CurrentJob.ReservationNo));
            // A card with no token counts as no card, so the driver is asked for card details.
            Application.ChargeInfo.AskForCardInfo = Application.CurrentJob.CCard == null || LanvoDex.StringUtils.IsNullOrEmpty(Application.CurrentJob.CCard.CardToken);

            if (!Application.CurrentJob.IsPracticeJob && Application.ChargeInfo.AskForCardInfo)
            {
                AppInfo.CurrentStep = ChargeStep.CashOrCredit;
                if (Application.CurrentJob.Charge != null)
                {
                    Application.ChargeInfo.RideCharge = Application.CurrentJob.Charge;
                }
                Application.DisplayStep();
                return;
            }

            if (Application.CurrentJob.Charge != null)
            {
                Application.ChargeInfo.RideCharge = Application.CurrentJob.Charge;
            }
            Application.CurrentJob = null;
            DriverProcess.DoCharge();
        }

        /// <summary>
        /// Builds a sample job for test mode, with a contact, a card, a pickup and a drop-off. Its
        /// push code of 20 puts it in the pickup phase.
        /// </summary>
        private RideService.RideReservation GetTestReservation()
        {
            RideService.RideReservation confirmedReservation = new RideService.RideReservation();
            confirmedReservation.Contact = new RideService.RideContact();
            confirmedReservation.Contact.CustomerRating = 80;
            confirmedReservation.Contact.CustomerRides = 20;
            confirmedReservation.Contact.Name = "Pat Q.";
            confirmedReservation.Contact.RepeatCustomer = true;
            confirmedReservation.CCard = new RideService.RideCard();
            confirmedReservation.CCard.CardType = "Visa";
            confirmedReservation.CCard.CardNumber = "1234567890123456";

            confirmedReservation.PickUpDate = DateTime.UtcNow.ToString();
            confirmedReservation.ReservationNo = "0000021";

            confirmedReservation.RouteAddresses = new List<RideService.RideAddress>();

            RideService.RideAddress dropOffAddress = new RideService.RideAddress();
            dropOffAddress.RoutingOrder = 0;
            dropOffAddress.Type = "Dropoff";
            dropOffAddress.Street = "100 Sample Dr";
            dropOffAddress.Latitude = 33.6215748450856m;
            dropOffAddress.Longitude = -117.088116682857m;
            confirmedReservation.RouteAddresses.Add(dropOffAddress);

            RideService.RideAddress pickUpAddress = new RideService.RideAddress();
            pickUpAddress.RoutingOrder = 1;
            pickUpAddress.Type = "Pickup";
            pickUpAddress.PlaceName = "Richardson Civic Center";
            pickUpAddress.Street = "200 Example Rd";
            pickUpAddress.Latitude = 33.5299004m;
            pickUpAddress.Longitude = -117.1514228m;
            confirmedReservation.RouteAddresses.Add(pickUpAddress);

            confirmedReservation.PushAlertCode = 20;

            return confirmedReservation;
        }

        /// <summary>
        /// Maps a row type to its icon. The same icons are used for the map markers and for the
        /// pickup and drop-off buttons. Any type not listed falls back to the card icon.
        /// </summary>
        public int GetImageID(JobStatusItemType pType)
        {
            switch (pType)
            {
                case JobStatusItemType.CreditCard:
                    return Resource.Drawable.x_cdcard_yellow;
                case JobStatusItemType.DateTime:
                    return Resource.Drawable.x_datetime_yellow;
                case JobStatusItemType.DropOff:
                    return Resource.Drawable.x_dropoff_yellow;
                case JobStatusItemType.Notes:
                    return Resource.Drawable.x_note_yellow;
                case JobStatusItemType.PickUp:
                    return Resource.Drawable.x_pickup_yellow;
                default:
                    return Resource.Drawable.x_cdcard_yellow;
            }

        }

        /// <summary>
        /// Uses LocalPickUpDate when it is present, otherwise PickUpDate converted to local time. A
        /// pickup within 15 minutes either side of now shows "NOW (10:05 AM)", for example when
        /// pickup is 10:05 and it is now 10:12. A pickup on a later day shows the weekday, month
        /// and day. Any other pickup shows only the time.
        /// </summary>
        public string GetJobDate()
        {
            DateTime dt = DateUtils.ToLocalTime(Application.CurrentJob.PickUpDate);
            if (!LanvoDex.StringUtils.IsNullOrEmpty(Application.CurrentJob.LocalPickUpDate))
            {
                dt = LanvoDex.StringUtils.ToDateTime(Application.CurrentJob.LocalPickUpDate);
            }
            string dtStr = "";
            DateTime todayDt = DateTime.Now;

            TimeSpan ts = todayDt.Subtract(dt);
            if (Math.Abs(ts.TotalMinutes) < 15)
            {
                dtStr = string.Format("NOW ({0})", dt.ToString("h:mm tt"));
            }
            else if (dt.Date > DateTime.Today)
            {
                dtStr = dt.Date.ToString("ddd MMM d");
            }
            else
            {
                dtStr = dt.ToString("h:mm tt");
            }
            return dtStr;
        }

        #region Map functions

        /// <summary>
        /// Runs on a timer thread. Returns early when there is no map yet, and leaves the timer
        /// running so it tries again 500 ms later.
        /// </summary>
        private void mMapTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (mMap == null)
            {
                return;
            }
            // The camera work is posted to the UI thread, because the map may only be touched
            // there.
            Application.MyApplication.RunOnUiThread(() =>
            {
                if (mMap.CameraPosition != null)
                {
                    // The zoom is rounded to two decimals. The timer keeps firing until the zoom
                    // reaches 16 or more; hndlrShowCurrentLocation animates to 16 whenever the zoom is
                    // below that.
                    if (Math.Round(mMap.CameraPosition.Zoom, 2) >= 16)
                    {
                        mMapTimer.Stop();
                    }
                    else
                    {
                        hndlrShowCurrentLocation(sender, null);
                    }
                }
            });
        }

        /// <summary>
        /// Runs only once per instance: a map that is already set returns at once. If the fragment
        /// has no map yet, nothing is wired and the handlers stay unattached.
        /// </summary>
        private void AddControlMapListeners()
        {
            if (mMap != null)
            {
                return;
            }
            mMap = Application.MyApplication.MyMapFragment.Map;
            if (mMap == null)
            {
                return;
            }
            mMap.MyLocationEnabled = true;
            mMap.CameraChange -= Form_MainMenu_CameraChange;
            mMap.MyLocationButtonClick -= hndlrShowCurrentLocation;
            mMap.MyLocationChange -= hndlrUpdateLocation;

            mMap.CameraChange += Form_MainMenu_CameraChange;
            mMap.MyLocationButtonClick += hndlrShowCurrentLocation;
            mMap.MyLocationChange += hndlrUpdateLocation;

            // Shows the marker and moves to the destination, then recentres on the driver. Because
            // hndlrShowCurrentLocation runs last, follow mode ends up on, until Show calls
            // btnDest_Click again.
            AddMarkerToMap();
            btnDest_Click(null, null);
            hndlrShowCurrentLocation(null, null);
        }

        private void hndlrShowCurrentLocation(object sender, GoogleMap.MyLocationButtonClickEventArgs e)
        {
            lock (locker)
            {
                // Follow mode is turned on even when no position is available, so the next
                // location update still moves the camera.
                userInteractingWithMap = true;
                if (mMap == null)
                {
                    return;
                }
                LatLng currentGpsLoc = null;
                // Prefers the map's own location fix and falls back to the real-time geolocator.
                // When neither has a position, the camera stays where it is.
                Android.Locations.Location l = mMap.MyLocation;
                if (l != null)
                {
                    currentGpsLoc = new LatLng(l.Latitude, l.Longitude);
                }
                else if (PowerConnectionReceiver.RealTimeGeoLocator != null)
                {
                    Xamarin.Geolocation.Position p = PowerConnectionReceiver.RealTimeGeoLocator.CurrentPosition;
                    if (p != null)
                    {
                        currentGpsLoc = new LatLng(p.Latitude, p.Longitude);
                    }
                }
                if (currentGpsLoc == null)
                {
                    return;
                }
                // Zooms in to 16 only when the map is zoomed out further than that; otherwise it
                // pans and keeps the driver's zoom.
                if (mMap.CameraPosition.Zoom < 16)
                {
                    mMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(currentGpsLoc, 16));
                }
                else
                {
                    mMap.AnimateCamera(CameraUpdateFactory.NewLatLng(currentGpsLoc));
                }
            }
        }

        private void Form_MainMenu_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
        }

        private void hndlrUpdateLocation(object sender, GoogleMap.MyLocationChangeEventArgs e)
        {
            lock (locker)
            {
                UpdateRideMap(e.Location);
                mMap.CameraPosition.Bearing = -(e.Location.Bearing);
            }
        }

        /// <summary>
        /// Does two things for each location fix. At most once every 10 seconds it fetches driving
        /// directions to the phase destination and redraws the route. On every fix, while follow
        /// mode is on, it moves the camera to the driver.
        /// </summary>
        private void UpdateRideMap(Android.Locations.Location pCurrentLoc)
        {
            RideService.RideReservation currentJob = Application.CurrentJob;
            if (mMap == null || currentJob == null)
            {
                return;
            }

            try
            {
                DateTime currentDrivingUpdate = DateTime.Now;
                TimeSpan tsPassLocationUpdate = currentDrivingUpdate.Subtract(lastDrivingUpdate);
                if (tsPassLocationUpdate.TotalSeconds >= 10)
                {
                    lastDrivingUpdate = DateTime.Now;
                    RideService.RideAddress dest = null;
                    // During the drop-off phase the route is skipped when the drop-off latitude is
                    // 0. During the pickup phase the pickup is always used.
                    if (currentJob.PushAlertCode >= 50)
                    {
                        if (currentJob.DropOffAddress().Latitude != 0)
                        {
                            dest = currentJob.DropOffAddress();
                        }
                    }
                    else
                    {
                        dest = currentJob.PickUpAddress();
                    }

                    if (dest != null)
                    {
                        // The directions request runs on a separate thread so it does not block
                        // the UI. The result is drawn back on the UI thread.
                        Thread MapTEst = new Thread(delegate() {
                            try
                            {
                                LanvoDex.GPS.DrivingDirections tmpDrivingDirections = LanvoDex.GPS.MapHelper.DrivingDirections(new LanvoDex.GPS.Coordinate((decimal)pCurrentLoc.Latitude, (decimal)pCurrentLoc.Longitude), new Coordinate(dest.Latitude, dest.Longitude));
                                Application.MyApplication.RunOnUiThread(delegate() {
                                    if (tmpDrivingDirections != null && tmpDrivingDirections.routes != null)
                                    {
                                        try
                                        {
                                            routeLines = new PolylineOptions();
                                            routeLines.InvokeColor(System.Drawing.Color.Blue.ToArgb());
                                            routeLines.InvokeWidth(3);

                                            // Each step adds its start point, then its decoded
                                            // polyline, then its end point, so consecutive steps
                                            // join into one line.
                                            foreach (LanvoDex.GPS.Route route in tmpDrivingDirections.routes)
                                            {
                                                foreach (LanvoDex.GPS.Leg leg in route.legs)
                                                {
                                                    foreach (LanvoDex.GPS.Step step in leg.steps)
                                                    {

                                                        routeLines.Add(new LatLng(step.start_location.lat, step.start_location.lng));
                                                        List<LatLng> cT = decodePoly(step.polyline.points);

                                                        foreach (Android.Gms.Maps.Model.LatLng l in cT) {
                                                            routeLines.Add(l);
                                                        }
                                                        routeLines.Add(new LatLng(step.end_location.lat, step.end_location.lng));
                                                    }
                                                }

                                            }

                                            // Clearing removes the old route and also the marker,
                                            // so the marker is added again before the new
                                            // polyline.
                                            mMap.Clear();
                                            AddMarkerToMap();
                                            mMap.AddPolyline(routeLines);
                                        }catch (Exception bbEx) {}
                                    }
                                    
                                });
                            }
                            catch (Exception ttEx) {}
                        });
                        MapTEst.Start();
                    }
                }

                if (userInteractingWithMap)
                {
                    // Follow mode caps the zoom at 16. At zoom 16 or less it only pans, so a
                    // driver who zoomed out keeps that view.
                    if (mMap.CameraPosition.Zoom > 16)
                    {
                        mMap.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(pCurrentLoc.Latitude, pCurrentLoc.Longitude), 16f));
                    }
                    else
                    {
                        mMap.MoveCamera(CameraUpdateFactory.NewLatLng(new LatLng(pCurrentLoc.Latitude, pCurrentLoc.Longitude)));
                    }
                }
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Decodes the encoded polyline format used by Google's directions results. Each value is
        /// read in 5-bit chunks; a chunk of 0x20 or more means another chunk follows. The lowest
        /// bit marks a negative value. Each pair is a latitude and longitude change from the
        /// previous point, scaled by 1e5. For example, "A@": 'A' gives 65-63=2, so +1; '@' gives 1,
        /// which is odd, so ~0=-1. The result is the point (0.00001, -0.00001).
        /// </summary>
        private List<LatLng> decodePoly(string encoded)
        {
            List<LatLng> poly = new List<LatLng>();
            int index = 0, len = encoded.Length;
            int lat = 0, lng = 0;

            char[] chars = encoded.ToCharArray();
            while (index < len)
            {
                int b, shift = 0, result = 0;
                do
                {
                    b = chars[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);
                // A zig-zag decode. An odd result is negative and becomes ~(result>>1), so 3
                // becomes -2. An even result is just halved.
                int dlat = ((result & 1) != 0) ? ~(result >> 1) : (result >> 1);
                lat += dlat;

                shift = 0;
                result = 0;
                do
                {
                    b = chars[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                } while (b >= 0x20);
                int dlng = ((result & 1) != 0) ? ~(result >> 1) : (result >> 1);
                lng += dlng;

                LatLng cR = new LatLng(((double)lat / 1e5), ((double)lng / 1e5));
                poly.Add(cR);
            }
            return poly;
        }

        /// <summary>
        /// Adds one marker for the current phase. The drop-off marker is skipped when the drop-off
        /// latitude is 0. The pickup marker is skipped only when there is no pickup address.
        /// </summary>
        private void AddMarkerToMap()
        {
            RideService.RideReservation currentJob = Application.CurrentJob;
            if (currentJob == null)
            {
                return;
            }

            if (currentJob.PushAlertCode >= 50)
            {
                RideService.RideAddress dropOffAddress = currentJob.DropOffAddress();
                if (dropOffAddress != null && dropOffAddress.Latitude != 0)
                {
                    MarkerOptions dropOffMarker = new MarkerOptions();
                    dropOffMarker.SetPosition(new LatLng((double)dropOffAddress.Latitude, (double)dropOffAddress.Longitude));
                    dropOffMarker.SetTitle(string.Format("DROP OFF - {0}", dropOffAddress.ToStringWithPlaceName()));
                    dropOffMarker.InvokeIcon(BitmapDescriptorFactory.FromResource(GetImageID(JobStatusItemType.DropOff)));
                    mMap.AddMarker(dropOffMarker);
                }
            }
            else
            {
                MarkerOptions pickupMarker = new MarkerOptions();
                RideService.RideAddress pPickUp = currentJob.PickUpAddress();
                if (pPickUp == null)
                {
                    return;
                }
                pickupMarker.SetPosition(new LatLng((double)pPickUp.Latitude, (double)pPickUp.Longitude));
                pickupMarker.SetTitle(string.Format("PICKUP - {0}", pPickUp.ToStringWithPlaceName()));
                pickupMarker.InvokeIcon(BitmapDescriptorFactory.FromResource(GetImageID(JobStatusItemType.PickUp)));
                mMap.AddMarker(pickupMarker);
            }
        }

        #endregion


        private void lvDetails_ItemClickListener(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The clicked position indexes confirmList directly, which works because the adapter
            // shows that same list in the same order.
            ListItem tmpItem = confirmList[e.Position];
            if (!tmpItem.Selectable)
            {
                return;
            }
            lvDetails.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            HandleItemClick(tmpItem);
        }

        /// <summary>
        /// Only the pickup row does anything. It opens turn-by-turn navigation to the pickup
        /// coordinates. When the latitude is 0, it falls back to a geo search on the address text.
        /// </summary>
        private void HandleItemClick(ListItem tmpItem)
        {
            if (tmpItem.Type == JobStatusItemType.PickUp)
            {
                RideService.RideAddress ModifiedAddress = Application.CurrentJob.PickUpAddress();
                string myString = string.Format("google.navigation:q={0},{1}", ModifiedAddress.Latitude, ModifiedAddress.Longitude);
                if (ModifiedAddress.Latitude == 0)
                {
                    // Commas become spaces, and '%' is escaped before '&'. Doing '%' first keeps
                    // the "%26" added for '&' from being escaped again into "%2526".
                    myString = string.Format("geo:0,0?q={0}", ModifiedAddress.ToString().Replace(',', ' ').Replace("%", "%25").Replace("&", "%26"));
                }
                var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(myString));
                // NewTask starts the navigation app as its own task instead of inside this
                // screen's task.
                intent.AddFlags(ActivityFlags.NewTask);
                Application.MyApplication.StartActivity(intent);
            }
        }

        static JobStatus()
        {
        }

    }
}

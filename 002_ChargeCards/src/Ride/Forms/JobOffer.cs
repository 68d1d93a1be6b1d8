/*
 * Builds and drives the driver's job-offer screen for the reservation held in
 * Application.CurrentJob. Show routes by the job's push alert code. Code 10 inflates the layout,
 * fills in passenger, pickup, drop-off and distance details, plays an alert and starts two timers;
 * 100 returns to the main menu, and any other code opens the job status step. A one-second timer
 * counts up from the seconds already gone since the first ping until the offer's lifespan passes.
 * A quarter-second timer vibrates and flashes screen brightness over the same span. Accept and
 * cancel taps stop the timers, then either send the driver's answer to the server or, for practice
 * jobs, move the flow on directly.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using RideService;
using System.Threading;
using System.IO;
using FlurryAndroidSDK;
using LanvoDex;
using LanvoDex.GPS;
using ChargeCards;
namespace ChargeCards.Ride.Forms
{
	/// <summary>
	/// Timer callbacks arrive on pool threads and post back through HAc before touching views or
	/// counters, so cD, eD and bL are only changed on the UI thread.
	/// </summary>
	public class JobOffer
	{
		#region Private Declarations
		/// <summary>
		/// Countdown timer, one tick a second; accepting the offer stops it and sets it to null.
		/// </summary>
		System.Timers.Timer aTm;
		/// <summary>
		/// Flash timer, four ticks a second, driving vibration and brightness changes.
		/// </summary>
		System.Timers.Timer hTm;
		/// <summary>
		/// Offer lifespan in seconds taken from the reservation; a practice job with no lifespan
		/// gets 120.
		/// </summary>
		int nl;
		/// <summary>
		/// Seconds counter shown in lblTimer. It starts at the seconds already gone since the first
		/// ping, clamped to 0..nl-15, and rises by one each countdown tick.
		/// </summary>
		int cD;
		/// <summary>
		/// Which brightness the next flash tick sets: true means full brightness, false means the
		/// other value.
		/// </summary>
		bool bL = true;
        /// <summary>
        /// Flash ticks left before brightness is put back and the flash timer stops.
        /// </summary>
        int eD = 0;
        /// <summary>
        /// Holds the window brightness to put back once flashing ends; NaN means it has not been
        /// captured yet (-1 is the window's own "no override" value).
        /// </summary>
        float gz = float.NaN;

		/// <summary>
		/// Activity read once when the object is built; every view lookup, window change and
		/// UI-thread post in this class goes through it.
		/// </summary>
		Activity HAc = Application.MyApplication;
        #endregion
        #region objects
		
        protected RelativeLayout btnAccept;
        protected ImageView imgHeaderBar;
        protected TextView lblTitle;
        protected ImageButton btnCancel;
        protected ImageView imgTimer;
        protected TextView lblTimer;
        protected RelativeLayout rlPassInfo;
        protected ImageView imgPassLike;
        protected TextView lblPassName;
        protected ImageView imgTaxi;
        protected TextView lblTaxiRides;
        protected TextView lblLikes;
        protected ImageView imgDivider1;
        protected RelativeLayout rlDateInfo;
        protected ImageView imgBigHeart;
        protected TextView lblDate;
        protected TextView lblTime;
        protected TextView lblMilesAway;
        protected ImageView imgDivider2;
        protected RelativeLayout rlPickUpInfo;
        protected ImageView imgStart;
        protected TextView lblStreet;
        protected TextView lblCity;
        protected TextView lblState;
        protected ImageView imgDivider3;
        protected RelativeLayout rlDropOffInfo;
        protected ImageView imgEnd;
        protected TextView lblDropOffStreet;
        protected TextView lblDropOffCityState;
        protected ImageView imgDivider4;
        protected LinearLayout llDistance;
        protected TextView lblDistance;
        protected TextView lblMileRide;
        protected TextView lblAppInfo;
        #endregion
        #region methods

        /// <summary>
        /// Clears both distance labels, then looks up two driving distances on background threads
        /// and posts each result to the UI thread. Current position to pickup goes into
        /// lblMilesAway, and pickup to drop-off goes into lblDistance. Neither lookup runs without
        /// a current GPS fix, and in that case the label stays empty.
        /// </summary>
        private void ShowDistances(RideReservation b)
        {
            lblMilesAway.Text = "";
            lblDistance.Text = "";
            new Thread(delegate()
            {
                if (ChargeCards.Utils.AppInfo.MyCurrentGpsInfo != null)
                {
                    DrivingDistance d = MapHelper.DrivingDistance(new Coordinate(ChargeCards.Utils.AppInfo.MyCurrentGpsInfo.Latitude, ChargeCards.Utils.AppInfo.MyCurrentGpsInfo.Longitude), new Coordinate(b.PickUpAddress().Latitude,
                        b.PickUpAddress().Longitude));
                    HAc.RunOnUiThread(delegate()
                    {
                        // -1 marks a failed lookup. Math.Round rounds halves to even: 1.4 gives "1
                        // MILE", 2.6 gives "3 MILES", 2.5 gives "2 MILES", and no result gives "-1
                        // MILES".
                        int miles = -1;
                        if (d != null)
                        {
                            miles = Convert.ToInt32(Math.Round(d.Distance));
                        }
                        string message = string.Format("{0} MILE{1}", miles == -1 ? "-1" : miles.ToString(), miles > 1 || miles == -1 ? "S" : "");

                        lblMilesAway.Text = message;
                    });
                }
            }).Start();


            // The second lookup runs only for jobs that have a drop-off address.
            if (b.DropOffAddress() != null)
            {

                new Thread(delegate()
                {
                    if (ChargeCards.Utils.AppInfo.MyCurrentGpsInfo != null)
                    {
                        DrivingDistance d2 = MapHelper.DrivingDistance(new Coordinate(b.PickUpAddress().Latitude,
                            b.PickUpAddress().Longitude), new Coordinate(b.DropOffAddress().Latitude, b.DropOffAddress().Longitude));
                        HAc.RunOnUiThread(delegate()
                        {
                            // Shows at most one decimal, so 12.34 becomes 12.3 and 5.0 becomes 5.
                            // The mile-ride label, hidden by Show, appears only once this distance
                            // arrives.
                            lblDistance.Text = "" + String.Format("{0:0.#}", d2.Distance);
                            ShowMileRide();
                        });
                    }
                }).Start();

            }
        }

        /// <summary>
        /// Fills the passenger panel from the reservation's contact, or hides the whole panel when
        /// there is none. The rides count uses the custom format "(0)", so 7 shows as (7).
        /// </summary>
        private void ShowPassengerInfo(RideReservation b)
        {
            if (b.Contact != null)
            {
                lblPassName.Text = b.Contact.Name;
                lblTaxiRides.Text = b.Contact.CustomerRides.ToString("(0)");
                lblLikes.Text = string.Format("({0})", b.Contact.CustomerRating);
                // The like icon is removed from the layout (Gone) for customers who are not repeat
                // customers. The big heart below is only made Invisible, so it keeps its space.
                if (!b.Contact.RepeatCustomer)
                {
                    HidePassLike();
                }
                if (!b.Contact.SelectedDriver)
                {
                    HideBigHeart();
                }
            }
            else
            {
                HidePassInfo();
            }
        }

        /// <summary>
        /// Writes the pickup time and the pickup and drop-off addresses of Application.CurrentJob
        /// into their labels.
        /// </summary>
        private void ShowJobDetails()
        {
            RideAddress Addr = Application.CurrentJob.PickUpAddress();
            // For practice jobs, a blank street or city gets placeholder text and a blank state
            // takes the driver's own state. These writes go to the object that PickUpAddress
            // returned.
            if (Application.CurrentJob.IsPracticeJob)
            {
                if (StringUtils.IsNullOrEmpty(Addr.Street))
                {
                    Addr.Street = "Pickup Street";
                }
                if (StringUtils.IsNullOrEmpty(Addr.City))
                {
                    Addr.City = "Pickup City";
                }
                if (StringUtils.IsNullOrEmpty(Addr.State))
                {
                    Addr.State = Application.MyDriverInfo.State;
                }
            }
            DateTime dt;
            // The local pickup date string is preferred; otherwise the stored pickup date is
            // converted to local time.
            if (!StringUtils.IsNullOrEmpty(Application.CurrentJob.LocalPickUpDate))
            {
                dt = StringUtils.ToDateTime(Application.CurrentJob.LocalPickUpDate);
            }
            else
            {
                dt = DateUtils.ToLocalTime(Application.CurrentJob.PickUpDate);
            }

            // Positive when the pickup time is already past.
            TimeSpan ts = DateTime.Now.Subtract(dt);

            // Within 15 minutes either way shows NOW with the clock time. A later calendar day
            // shows its date and time. Anything else, including later today beyond 15 minutes,
            // shows only the weekday name. Example: at 9:00, a 9:10 pickup gives NOW; 12:00 the
            // same day gives the weekday; tomorrow 8:00 gives the date and 8:00 AM.
            if (Math.Abs(ts.TotalMinutes) < 15)
            {
                lblDate.Text = "NOW";
                lblTime.Text = dt.ToString("h:mm tt");
            }
            else if (dt.Date > DateTime.Today)
            {
                lblDate.Text = dt.ToString("MM/dd/yyyy");
                lblTime.Text = dt.ToString("h:mm tt");
            }
            else
            {
                lblDate.Text = dt.ToString("dddd");
                lblTime.Text = "";
            }
            lblStreet.Text = Addr.Street;
            lblCity.Text = Addr.City;
            lblState.Text = Addr.State;
            RideAddress DropOffAddr = Application.CurrentJob.DropOffAddress();
            // A missing drop-off or a blank street shows CITY CENTER and removes the city/state
            // line.
            if (DropOffAddr == null || StringUtils.IsNullOrEmpty(DropOffAddr.Street))
            {
                lblDropOffStreet.Text = "CITY CENTER";
                HideDropOffCityState();
            }
            else
            {
                lblDropOffStreet.Text = DropOffAddr.Street;
                lblDropOffCityState.Text = DropOffAddr.CityState;
            }
        }

        /// <summary>
        /// Creates both timers and the flash budget from nl and cD, so SetCountdown must run first.
        /// Example: nl 60 and cD 20 give 41 countdown ticks (cD 21 through 61) and an eD of 164
        /// flashes.
        /// </summary>
        private void StartTimers()
        {
            hTm = new System.Timers.Timer(250);
            hTm.Elapsed += new System.Timers.ElapsedEventHandler(FlashTimer_Elapsed);

            aTm = new System.Timers.Timer(1000);
            lblTimer.Text = cD.ToString();
            aTm.Elapsed += new System.Timers.ElapsedEventHandler(CountdownTimer_Elapsed);
            // Flashes, four a second, until the countdown runs out: nl - cD + 1 one-second ticks.
            eD = (nl - cD + 1) * 4;

            hTm.Start();
            aTm.Start();
        }
        /// <summary>
        /// Runs on a timer thread every 250 ms. It vibrates for 200 ms, then, on the UI thread,
        /// swaps the window brightness between two values and counts eD down. The first call stores
        /// the window's brightness in gz, and when eD reaches 0 the timer stops and that value is
        /// written back. Exceptions thrown on the timer thread are reported to Flurry, with the
        /// message appended to the label.
        /// </summary>
        private void FlashTimer_Elapsed(object e, System.Timers.ElapsedEventArgs d)
        {
            try
            {
                SoundUtils.Vibrate(HAc, 200);
                HAc.RunOnUiThread(new Action(delegate
                {
                    WindowManagerLayoutParams Lps = HAc.Window.Attributes;
                    if (float.IsNaN(gz))
                    {
                        gz = Lps.ScreenBrightness;
                    }
                    if (bL)
                    {
                        Lps.ScreenBrightness = 1.0f;
                    }
                    else
                    {
                        Lps.ScreenBrightness = 50f;
                    }
                    bL = !bL;
                    HAc.Window.Attributes = Lps;
                    eD--;
                    if (eD == 0)
                    {
                        hTm.Stop();
                        Lps.ScreenBrightness = gz;
                        HAc.Window.Attributes = Lps;
                    }
                }));
            }
            catch (Exception b)
            {
                ChargeCards.Application.SendToFlurryError(b, "Job Offer Timer" + b.Message);
            }
        }
        /// <summary>
        /// Timer-thread callback; all counting happens in CountdownTick on the UI thread.
        /// </summary>
        private void CountdownTimer_Elapsed(object b, System.Timers.ElapsedEventArgs c)
        {
            Application.MyApplication.RunOnUiThread(new Action(CountdownTick));
        }
        /// <summary>
        /// Sets cD to the seconds since the first ping, measured against server-adjusted UTC, and
        /// sets nl to the offer lifespan. Example: lifespan 60 with a first ping 20 s ago gives cD
        /// 20. A ping 50 s ago is clamped to 45, so at least 15 seconds stay on the counter. A
        /// negative value becomes 0.
        /// </summary>
        private void SetCountdown(RideReservation b)
        {
            if (!StringUtils.IsNullOrEmpty(b.FirstPing))
            {
                string dtTemp = b.FirstPing;
                DateTime dt = Convert.ToDateTime(dtTemp);
                // Taking the absolute value means a first ping stamped ahead of the adjusted clock
                // still counts as elapsed seconds.
                TimeSpan diff = DateTime.UtcNow.AddSeconds(ChargeCards.Utils.AppInfo.ServerTimeOffset).Subtract(dt);
                cD = (int)Math.Abs(diff.TotalSeconds);
            }
            nl = b.Lifespan;
            if (cD > (nl - 15))
            {
                cD = nl - 15;
            }
            if (cD < 0)
            {
                cD = 0;
            }
            // This runs after the clamping. With lifespan 0 the clamp first yields -15 and then 0,
            // so a practice job starts at 0 of 120.
            if (nl == 0 && Application.CurrentJob.IsPracticeJob)
            {
                nl = 120;
            }
        }
        private void HidePassInfo()
        {
            rlPassInfo.Visibility = ViewStates.Gone;
        }
        private void HideBigHeart()
        {
            imgBigHeart.Visibility = ViewStates.Invisible;
        }
        private void HidePassLike()
        {
            imgPassLike.Visibility = ViewStates.Gone;
        }
        private void HideDropOffCityState()
        {
            lblDropOffCityState.Visibility = ViewStates.Gone;
        }
        private void ShowMileRide()
        {
            lblMileRide.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// Plays the raw job alert sound; any exception is swallowed so the offer screen still
        /// opens.
        /// </summary>
        private void PlayJobAlert()
        {
            try
            {

                MediaPlayer a = MediaPlayer.Create(HAc, Resource.Raw.jobalert);
                a.Start();
            }
            catch (Exception) { }
        }

        public void Show()
        {
            RideReservation job = Application.CurrentJob;
            if (job.PushAlertCode == 10)
            {
                // Must come first, because every later step writes into views that InitializeViews
                // looks up. Each call inflates a new layout, so the handlers below attach to fresh
                // views.
                InitializeViews();
                // Keeps the display on while the offer is shown.
                HAc.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
                if (ChargeCards.Utils.AppInfo.IsSmallScreen())
                {
                    imgHeaderBar.LayoutParameters.Height = 55;
                }
                lblAppInfo.Text = ChargeCards.Application.VersionLabel;

                PlayJobAlert();
                // Order matters. SetCountdown sets cD and nl, which StartTimers reads. lblMileRide
                // is hidden before ShowDistances, so only a finished drop-off distance reveals it.
                SetCountdown(job);
                lblMileRide.Visibility = ViewStates.Invisible;
                ShowDistances(job);
                ShowPassengerInfo(job);
                ShowJobDetails();
                StartTimers();

                ((View)btnAccept).Click += delegate
                {
                    // A tap after the job has been cleared, for example by the countdown expiring,
                    // does nothing.
                    if (Application.CurrentJob == null)
                    {
                        return;
                    }
                    // Both timers are stopped and dropped, so no further flash or countdown tick
                    // runs after accepting.
                    if (aTm != null)
                    {
                        aTm.Stop();
                        aTm = null;
                    }
                    if (hTm != null)
                    {
                        hTm.Stop();
                        hTm = null;
                    }
                    GPSInfo.GPSAddressRequired = true;
                    // Real jobs send the acceptance to the server behind a wait indicator;
                    // practice jobs are set to code 20 and the step is redisplayed directly.
                    if (!Application.CurrentJob.IsPracticeJob)
                    {
                        Application.ShowWaitProgress();
                        RideReservation r = new RideReservation();
                        r.DriverAcceptReservation(Application.CurrentJob.ReservationNo);
                    }
                    else
                    {
                        Application.CurrentJob.PushAlertCode = 20;
                        Application.DisplayStep();
                    }
                };
                ((View)btnCancel).Click += delegate
                {
                    // Stops without null checks, relying on StartTimers having run in the same
                    // Show call.
                    aTm.Stop();
                    hTm.Stop();
                    // The cancelled offer is logged with its time and number for both real and
                    // practice jobs.
                    Application.CancelledJobOfferList.Add(new Application.CancelledJobOffers() { CancelTime = DateTime.Now, JobNo = Application.CurrentJob.ReservationNo });
                    string jobToCancel = Application.CurrentJob.ReservationNo;
                    bool IsNotPractice = !Application.CurrentJob.IsPracticeJob;
                    if (IsNotPractice)
                    {
                        Application.ShowWaitProgress();
                        // Real jobs are flagged as rejected, and the Reject step is sent for the
                        // copied reservation number.
                        Application.CurrentJob.DriverRejected = true;
                        RideReservation r = new RideReservation();
                        r.UpdateReservationStatus(jobToCancel, ChargeCards.Ride.Enums.RideDriverStep.Reject);

                    }
                    else
                    {
                        // Practice cancels clear the job and return to the main menu at once.
                        Application.CurrentJob = null;
                        ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                        Application.DisplayStep();
                    }
                };
            }
            else if (job.PushAlertCode == 100)
            {
                // Code 100 goes straight to the main menu; any other code opens the job status
                // step.
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                Application.DisplayStep();
            }
            else
            {
                ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.JobStatus;
                Application.DisplayStep();
            }
        }

        /// <summary>
        /// Replaces the activity's content with the JobOffer layout and binds each view field by
        /// id; every other method that touches a view depends on this having run.
        /// </summary>
        private void InitializeViews()
        {
            HAc.SetContentView(Resource.Layout.JobOffer);

            lblMileRide = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblRideMile);

            imgTaxi = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgTaxi);
            imgDivider4 = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgDivider4);
            btnCancel = HAc.FindViewById<ImageButton>(Resource.Id.JobOffer_btnCancel);
            imgEnd = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgEnd);

            lblLikes = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblLikes);
            lblDate = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblDate);
            rlDateInfo = HAc.FindViewById<RelativeLayout>(Resource.Id.JobOffer_rlDate);
            lblDropOffStreet = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblDropOffStreet);
            btnAccept = HAc.FindViewById<RelativeLayout>(Resource.Id.JobOffer_btnAccept);
            lblTaxiRides = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblTaxiRides);
            lblTitle = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblTitle);

            lblTimer = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblTimer);

            lblDistance = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblDistance);

            lblCity = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblCity);
            lblPassName = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblPassName);

            imgTimer = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgTimer);

            lblStreet = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblStreet);

            lblTime = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblTime);
            lblState = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblState);

            imgPassLike = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgPassLike);
            imgDivider2 = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgDivider2);
            lblDropOffCityState = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblDropOffCityState);
            rlDropOffInfo = HAc.FindViewById<RelativeLayout>(Resource.Id.JobOffer_rlDropOffInfo);
            llDistance = HAc.FindViewById<LinearLayout>(Resource.Id.JobOffer_llDistance);
            rlPickUpInfo = HAc.FindViewById<RelativeLayout>(Resource.Id.JobOffer_rlPickUpInfo);
            imgHeaderBar = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgHeaderBar);
            rlPassInfo = HAc.FindViewById<RelativeLayout>(Resource.Id.JobOffer_rlPassInfo);
            lblMilesAway = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblMilesAway);
            imgBigHeart = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgBigHeart);
            lblAppInfo = HAc.FindViewById<TextView>(Resource.Id.JobOffer_lblAppInfo);
            imgDivider1 = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgDivider1);
            imgStart = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgStart);
            imgDivider3 = HAc.FindViewById<ImageView>(Resource.Id.JobOffer_imgDivider3);
        }

        /// <summary>
        /// Alternates the header image each second using the parity of cD before it is incremented:
        /// even shows the plain background, odd shows the timer image.
        /// </summary>
        private void ToggleHeaderBar()
        {
            if (cD % 2 == 0)
            {
                imgHeaderBar.SetImageResource(Resource.Drawable.job_bkg_black);
            }
            else
            {
                imgHeaderBar.SetImageResource(Resource.Drawable.job_timer_black);
            }
        }

        /// <summary>
        /// One countdown second on the UI thread: toggles the header, counts cD up and shows it.
        /// Once cD passes nl the countdown stops. If the app is still on the JobDetail step, the
        /// offer is dropped and the main menu shown; on any other step only the timer stops.
        /// </summary>
        private void CountdownTick()
        {
            ToggleHeaderBar();
            cD++;
            lblTimer.Text = cD.ToString();
            if (cD > nl)
            {
                aTm.Stop();
                if (ChargeCards.Utils.AppInfo.CurrentStep == ChargeCards.Enums.ChargeStep.JobDetail)
                {
                    Application.CurrentJob = null;
                    ChargeCards.Utils.AppInfo.CurrentStep = ChargeCards.Enums.ChargeStep.MainMenu;
                    Application.DisplayStep();
                }
            }
        }

        /// <summary>
        /// Stops whichever timers exist without clearing their references; used by code outside
        /// this class.
        /// </summary>
        internal void StopTimers()
        {
            if (hTm != null)
            {
                hTm.Stop();
            }
            if (aTm != null)
            {
                aTm.Stop();
            }
        }
        #endregion
    }

}

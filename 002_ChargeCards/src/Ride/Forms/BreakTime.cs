/*
 * Shows a screen where the driver picks how long to be unavailable for dispatch, then records that
 * choice and reports it through RideService. Show lays out a grid of fixed durations plus Other,
 * Unavailable, Logout and Cancel buttons. The grid buttons take their Tag from their GridItem, and
 * Other and Unavailable get a ButtonNames value as their Tag. Clicks on these go through
 * MyGridItemClick, which casts the Tag back to ButtonNames, to BreakTimeSelected. That method
 * opens BreakTimeOther or hands a return time to SetTurnBackOnTime or SetUnavailableTimer. Both
 * write the time into Application.MyDriverInfo, mark the driver unavailable, set
 * AppInfo.CurrentStep and call SetAvailability.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Android.Graphics;
using Android.Text;
using Android.Util;
using ChargeCards.Utils;
using RideService;
using ChargeCards.Enums;
using Google.Android.M4b.Maps.Model;

namespace ChargeCards.Ride.Forms
{
	public class BreakTime
	{
		/// <summary>
		/// Minutes of the last fixed duration chosen; Other, Logout and Unavailable leave it
		/// unchanged.
		/// </summary>
		private int breakTime;

		/// <summary>
		/// MyGridItemClick casts a button's int Tag straight to this enum, so reordering members
		/// changes what each tagged button means.
		/// </summary>
		private enum ButtonNames
		{
			min15,
			min30,
			hr1,
			hrs2,
			hrs8,
			hrs12,
			Other,
			SetBreakTimer,
			Logout,
			Unavailable
		}

		private List<GridItem> gridItems = new List<GridItem>();

		/// <summary>
		/// Drives the grid's column count, the button text size in GetView and the height reduction
		/// for btnOther in Show.
		/// </summary>
		private static int mScreenColumns = 2;

		private Activity mActivity = Application.MyApplication;

		protected ImageView imgHeaderBar;
		protected TextView lblTitle;
		protected ImageButton btnCancel;

		protected GridView gridMenuButtons;
		protected Button btnOther;
		protected Button btnLogOut;
		protected Button btnUnavailable;

		#region Init
		public BreakTime ()
		{
			ResetUI();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Supplies buttons to the grid; GetItem and GetItemId return placeholders, so items are
		/// reached only through GetView.
		/// </summary>
		private class MenuAdapter : BaseAdapter
		{
			private List<GridItem> mGridItems;
			private BreakTime mBreakTime;
			
			public MenuAdapter (BreakTime pBreakTime, List<GridItem> pGridItems)
			{
				this.mBreakTime = pBreakTime;
				this.mGridItems = pGridItems;
			}
			
			public override int Count {
				get {
					return mGridItems.Count;
				}
			}
			
			public override Java.Lang.Object GetItem (int position)
			{
				return null;
			}
			
			public override long GetItemId (int position)
			{
				return 0;
			}
			
			// create a new Button for each item referenced by the Adapter
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				Button btnView;
				
				if (convertView == null) {  // if it's not recycled, initialize some attributes
					float textSize;

					// The click handler is attached only when a button is first built; a recycled
					// button keeps it, and because it reads btnView.Tag at click time the Tag
					// rebound below still decides the action.
					btnView = new Button (mBreakTime.mActivity);					
					btnView.SetPadding(0, 0, 0, 0);
					
					if (AppInfo.IsTinyScreen ())
					{
						// -1 is MatchParent width; heights here are raw pixels.
						btnView.LayoutParameters = new AbsListView.LayoutParams (-1, 45);
						textSize = 25;
					}
					else if (AppInfo.IsSmallScreen ())
					{
						btnView.LayoutParameters = new AbsListView.LayoutParams (-1, 50);
						textSize = 25;
					}
					else
					{
						int height = 100;
						if (AppInfo.IsLargeScreen())
							height = 150;

						// Have 4 or more menu buttons
						if (!AppInfo.IsLargeScreen() && mGridItems.Count >= 4)
							height -= 30;

						btnView.LayoutParameters = new AbsListView.LayoutParams (-1, height);

						if (BreakTime.mScreenColumns == 1)
							textSize = 35;
						else if (BreakTime.mScreenColumns == 2)
							textSize = AppInfo.IsLargeScreen() ? 30 : 25;
						else
							textSize = 20;
					}

					btnView.SetTextSize(ComplexUnitType.Sp, textSize);
					btnView.SetTextColor(Android.Graphics.Color.White);
					btnView.Gravity = GravityFlags.Center;
					btnView.SetShadowLayer(3, 3, 2, Android.Graphics.Color.Black);

					btnView.Click += (s, e) => { mBreakTime.MyGridItemClick(btnView); };
				}
				else
					btnView = (Button) convertView;
				
				// The background is reapplied on every bind, so recycled buttons also get the
				// first gradient.
				LanvoDex.GradientColor MyGradient = LanvoDex.GradientColor.AllGradients()[0];
				// Set button to gradient background.
				btnView.SetBackgroundDrawable(LanvoDex.GradientColor.NewGradient(MyGradient));

				GridItem gridItem = mGridItems[position];
				
				btnView.Text = gridItem.Text;
				btnView.Tag = gridItem.Tag;
				
				return btnView;
			}
		}
		#endregion

		// Given the selected break time, make the driver not available.
		private void BreakTimeSelected (ButtonNames pBreakTime)
		{
			Application.LogEvent(string.Format("Break Time: {0}", pBreakTime.ToString()));

			// A value with no case here, such as SetBreakTimer, does nothing.
			switch (pBreakTime)
			{
				case ButtonNames.min15:
					// Example: hr1 maps to 60, so the driver becomes available an hour from now.
					breakTime = 15;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.min30:
					breakTime = 30;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.hr1:
					breakTime = 60;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.hrs2:
					breakTime = 120;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.hrs8:
					breakTime = 480;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.hrs12:
					breakTime = 720;
					SetTurnBackOnTime(breakTime);
					break;
				case ButtonNames.Other:
					// Set time manually.
					var breaktime = new BreakTimeOther();
					breaktime.Show();
					break;
				case ButtonNames.Logout:
					// DateTime.MaxValue stands for no return time; Logout also sends CurrentStep
					// to the logout step instead of the main menu.
					SetUnavailableTimer(DateTime.MaxValue.ToString(), ChargeStep.Logout);
					break;
				case ButtonNames.Unavailable:
					SetUnavailableTimer(DateTime.MaxValue.ToString());
					break;
			}
		}

		/// <summary>
		/// Sets the turn back on time. 
		/// </summary>
		/// <param name="pMinutes">Minutes.</param>
		private void SetTurnBackOnTime(int pMinutes)
		{
			// The time is kept as a local-time string and parsed back below, so it must round-trip
			// through the current culture's format.
			Application.MyDriverInfo.DispatchAvailableTime = DateTime.Now.AddMinutes(pMinutes).ToString();

			// Make the driver dispatch unavailable
			Application.MyDriverInfo.DispatchAvailable = false;

			Application.ShowWaitProgress();

			AppInfo.CurrentStep = ChargeStep.MainMenu;

			var ride = new RideService.RideDriver();
			// The service receives the return time converted to UTC, not the local string stored
			// on the driver info.
			ride.Message = Convert.ToDateTime(Application.MyDriverInfo.DispatchAvailableTime).ToUniversalTime().ToString();
			ride.SetAvailability(Application.MyDriverInfo.DispatchAvailable);
		}

		/// <summary>
		/// pDate must be a string Convert.ToDateTime can parse, since it is read back before the
		/// call to SetAvailability; unlike SetTurnBackOnTime this also saves the driver info to the
		/// device.
		/// </summary>
		public static void SetUnavailableTimer(string pDate, ChargeStep pStep = ChargeStep.MainMenu)
		{
			// Make the driver available at date pDate.
			Application.MyDriverInfo.DispatchAvailableTime = pDate;

			// Make the driver dispatch unavailable
			Application.MyDriverInfo.DispatchAvailable = false;

			Application.SaveDriverInfoToDevice();

			Application.ShowWaitProgress();

			AppInfo.CurrentStep = pStep;

			var ride = new RideService.RideDriver();
			ride.Message = Convert.ToDateTime(Application.MyDriverInfo.DispatchAvailableTime).ToUniversalTime().ToString();
			ride.SetAvailability(Application.MyDriverInfo.DispatchAvailable);
		}

		/// <summary>
		/// Replaces the activity's content with the break-time layout and rebinds every view field,
		/// so fields from an earlier screen are not reused.
		/// </summary>
		private void ResetUI ()
		{
			// mActivity is the app's single activity, set where the field is declared.
			mActivity.SetContentView (Resource.Layout.SetBreakTime);

			gridMenuButtons = mActivity.FindViewById<GridView> (Resource.Id.gridMenu);

			imgHeaderBar = mActivity.FindViewById<ImageView> (Resource.Id.imgHeaderBar);
			lblTitle = mActivity.FindViewById<TextView> (Resource.Id.lblTitle);
			btnOther = mActivity.FindViewById<Button> (Resource.Id.btnOther);
			btnLogOut = mActivity.FindViewById<Button> (Resource.Id.btnLogOut);
			btnCancel = mActivity.FindViewById<ImageButton> (Resource.Id.btnCancel);
			btnUnavailable = mActivity.FindViewById<Button>(Resource.Id.btnUnavailable);
		}

		public void Show ()
		{
			ResetUI();

			// Create items for the grid.
			gridItems.Add(new GridItem(0, mActivity.Resources.GetText(Resource.String.BreakTime15min)));
			// The numbers 0 to 5 equal the ordinals of min15 through hrs12, which the click path
			// relies on.
			gridItems.Add(new GridItem(1, mActivity.Resources.GetText(Resource.String.BreakTime30min)));
			gridItems.Add(new GridItem(2, mActivity.Resources.GetText(Resource.String.BreakTime1hr)));
			gridItems.Add(new GridItem(3, mActivity.Resources.GetText(Resource.String.BreakTime2hrs)));
			gridItems.Add(new GridItem(4, mActivity.Resources.GetText(Resource.String.BreakTime8hrs)));
			gridItems.Add(new GridItem(5, mActivity.Resources.GetText(Resource.String.BreakTime12hrs)));
			btnOther.Click += (sender, e) => MyGridItemClick(sender as Button);
			btnOther.Tag = (int)ButtonNames.Other;
			btnUnavailable.Click += (sender, e) => MyGridItemClick(sender as Button);
			btnUnavailable.Tag = (int)ButtonNames.Unavailable;

			// Without a Logout button, btnOther is resized to fill the space; heights here go
			// through ScaledHeight, unlike the adapter's raw pixels.
			if (!Application.MyDriverInfo.DisplayLogout)
			{
				var layParams = btnOther.LayoutParameters;

				btnOther.SetPadding(10, 0, 10, 0);

				if (AppInfo.IsTinyScreen())
					layParams.Height = AppInfo.ScaledHeight(45);
				else if (AppInfo.IsSmallScreen())
					layParams.Height = AppInfo.ScaledHeight(50);
				else
				{
					var z = AppInfo.ScaledHeight(100);

					if (AppInfo.IsLargeScreen())
						z = AppInfo.ScaledHeight(150);

					if (!AppInfo.IsLargeScreen() && gridItems.Count > 4)
						z -= 25; 

					// Example: six items on a normal screen give ScaledHeight(100) - 25 for more
					// than four items, then - 25 again because 6 / 2 = 3 rows exceed 2.
					if ((gridItems.Count / BreakTime.mScreenColumns) > 2)
						z = z - 25; 

					layParams.Height = z;
				}
			}

			//  Set the Grid Adapter
			gridMenuButtons.Adapter = new MenuAdapter(this, (gridItems));
			gridMenuButtons.SetNumColumns(BreakTime.mScreenColumns);

			if (Application.MyDriverInfo.DisplayLogout)
				btnLogOut.Visibility = ViewStates.Visible;
			else
				btnLogOut.Visibility = ViewStates.Gone;
			
			btnLogOut.Click += (sender, e) => LogOutClick(sender, e);

			// Cancel returns to the main menu without changing availability.
			btnCancel.Click += delegate
			{
				// Better feedback if we wait a little for the button state animation to finish.
				btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

				AppInfo.CurrentStep = ChargeStep.MainMenu;
				Application.DisplayStep();
			};

			if (AppInfo.IsSmallScreen()) {
				// Raw pixel height for the header on small screens.
				imgHeaderBar.LayoutParameters.Height = 55;
			}

			btnCancel.SetBackgroundResource(Resource.Drawable.div_header);
		}

		private void LogOutClick (object sender, EventArgs e)
		{
			(btnLogOut as View).PerformHapticFeedback( FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// Logout does not go through a Tag, so it works regardless of the button's Tag.
			BreakTimeSelected (ButtonNames.Logout);
		}

		private void MyGridItemClick (View sender)
		{
			// Better feedback if we wait a little for the button state animation to finish.
			sender.PerformHapticFeedback( FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			// The Tag must hold an int equal to a ButtonNames ordinal.
			BreakTimeSelected ((ButtonNames)(int)sender.Tag);
		}
	}
}

// Stand-in for Xamarin.Android's Android.App.AlertDialog (and its Builder): keeps title, message, view and buttons; the host answers it through GetButton(which).PerformClick().
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>
	/// Holds its parts as plain properties; unlike Android, GetButton gives a button as soon as it
	/// is set, not null until shown.
	/// </summary>
	public class AlertDialog : Dialog
	{
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button> ();

		protected internal AlertDialog (Context context) : base (context)
		{
		}

		public string Message { get; private set; }

		public View View { get; private set; }

		public void SetMessage (string message)
		{
			Message = message;
		}

		/// <summary>
		/// Ignores the icon, unlike Android, which shows it.
		/// </summary>
		public void SetIcon (int iconId)
		{
		}

		public void SetView (View view)
		{
			View = view;
		}

		/// <summary>Adds a button (which is a DialogButtonType value); clicking it calls handler with this dialog and which, then dismisses the dialog.</summary>
		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var button = new Button (Context) { Text = text };
			button.Click += (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs (whichButton));
				Dismiss ();
			};
			buttons [whichButton] = button;
		}

		public Button GetButton (int whichButton)
		{
			buttons.TryGetValue (whichButton, out var button);
			return button;
		}

		public class Builder
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetTitle (string title)
			{
				dialog.SetTitle (title);
				return this;
			}

			public Builder SetMessage (string message)
			{
				dialog.SetMessage (message);
				return this;
			}

			public Builder SetMessage (Java.Lang.ICharSequence message)
			{
				dialog.SetMessage (message?.ToString ());
				return this;
			}

			public Builder SetIcon (int iconId)
			{
				dialog.SetIcon (iconId);
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				dialog.SetCancelable (cancelable);
				return this;
			}

			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Neutral, text, handler);
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Positive, text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Negative, text, handler);
				return this;
			}

			/// <summary>
			/// Returns the one dialog every call; Android makes a new one.
			/// </summary>
			public AlertDialog Create ()
			{
				return dialog;
			}

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}

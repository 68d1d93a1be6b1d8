namespace ChargeCards.Utils
{
    using Android.Content;
    using ChargeCards.Enums;

    /// <summary>
    /// Responds to changes in the network connection state
    /// </summary>
    [BroadcastReceiver]
    public class NetworkStateChanged : BroadcastReceiver
    {
        #region Methods

        /// <summary>
        /// When Broadcast is received
        /// </summary>
        /// <param name="context">The application context</param>
        /// <param name="intent">The intent</param>
        public override void OnReceive(Context context, Intent intent)
        { 
            // An intent without the "connected" extra reads as false, so it takes the first
            // branch below.
            var connectedOrNot = intent.GetBooleanExtra("connected", false);
            try
            {
                if (!connectedOrNot)
                {
                    // MyApplication may still be null early in startup, so the dialog calls are
                    // skipped rather than thrown.
                    if (Application.MyApplication != null)
                    {
                        Application.MyApplication.ShowMessageDialog(Resource.String.capNoInternetAccess);
                    }
                }
                else
                {
                    Application.LogEvent("NetworkConnected");
                    if (Application.MyApplication != null)
                    {
                        Application.MyApplication.RemoveDisplayDialog();
                    }

                    // While the app is still starting, or once the flow has reached EndApp,
                    // initialisation runs again; any other step is redisplayed in place.
                    if (Application.IsAppStartingUp)
                    {
                        Application.InitApp();
                    }
                    else if (AppInfo.CurrentStep != ChargeStep.EndApp)
                    {
                        Application.DisplayStep();
                    }
                    else
                    {
                        Application.InitApp();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is logged and swallowed, so a broadcast never crashes the receiver.
                Application.LogIt(string.Format("NetworkStateChanged.OnReceive() - {0}", ex.Message));
            }
        }
        #endregion
    }
}

/*
 * Sends a driver's pay-card requests to the web service and turns each reply into the next form.
 * PayCardInfo serializes its own fields to JSON with a fresh RequestKey, encrypts that, and sends
 * it as pEncryptedData: GetPayCardInfo queries the card and DoPayCardTransfer posts an amount.
 * Each reply arrives on a callback, moves to the UI thread, and is parsed into a PayCardResult.
 * Success opens the next form, while a transport error, an unreadable body or a server ErrorMsg
 * sets AppInfo.CurrentStep back to MainMenu and shows a message.
 */
using System;
using Newtonsoft.Json;
using RestSharp;
using LanvoDex;
using ChargeCards.Forms;
using ChargeCards.Enums;

namespace ChargeCards.Utils
{
    [Serializable]
    public class PayCardInfo
    {
        /// <summary>
        /// Only the two IDs are copied, so TransferAmount stays 0 until DoPayCardTransfer sets it.
        /// </summary>
        public PayCardInfo(MobileTransWebAPI.Controllers.DriverInfo pDriverInfo)
        {
            AffiliateDriverID = pDriverInfo.AffiliateDriverID;
            DriverID = pDriverInfo.DriverID;
        }

        #region Methods
        public String toJSon()
        {
            // ServerTimeOffset is added in seconds to align with the server clock. With an offset
            // of 5, a reading of 12:00:00.250 gives a key ending in 120005250.
            DateTime lDate = DateTime.UtcNow.AddSeconds(AppInfo.ServerTimeOffset);
            RequestKey = lDate.ToString("yyyyMMddHHmmssfff");
            // Every public field is serialized, so RequestKey must be assigned first. Each call
            // stamps a new key.
            return JsonConvert.SerializeObject(this);
        }
        public void GetPayCardInfo()
        {
            PleaseWaitForm lWait = new PleaseWaitForm();            
            lWait.Show();
            var lClient = AppInfo.GetWebService();
            var lRequest = new RestRequest("/GetPayCardInfo", Method.GET);
            lRequest.AddParameter("pEncryptedData", StringUtils.Encrypt(this.toJSon()));
            // The timeout is in milliseconds, so this is 10 seconds. The transfer call allows 30.
            lRequest.Timeout = 10000;
            // ExecuteAsync returns at once, and the callback runs later off the UI thread.
            lClient.ExecuteAsync(lRequest, GetPayCardInfoResponse);
        }
        private void GetPayCardInfoResponse(IRestResponse pResponse)
        {
            // The handler creates and shows forms, so it is marshalled onto the UI thread first.
            Application.MyApplication.RunOnUiThread(() => GetPayCardInfoCompleted(pResponse));
        }
        private void GetPayCardInfoCompleted(IRestResponse pResponse)
        {
            // A non-empty ErrorMessage means the request failed in transport, and that case is
            // handled at the end of the method.
            if (StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
            {
                PayCardResult Result = ReadResult(pResponse);
                // ReadResult has already shown the status and reset the step, so there is nothing
                // left to do.
                if (Result == null)
                    return;
                // An empty ErrorMsg is the success signal, and the card data goes on to the
                // transfer form.
                if (StringUtils.IsNullOrEmpty(Result.ErrorMsg))
                {
                    PayCardTransfer lfrm = new PayCardTransfer(Result);
                    lfrm.Show();                        
                    return;
                }
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                MessageForm lMessage = new MessageForm("Message received", Result.ErrorMsg);
                lMessage.Show();
                return;
            }
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            MessageForm lfrmMessage = new MessageForm("Exception caught", pResponse.ErrorMessage);
            lfrmMessage.Show();
        }
        /// <summary>
        /// The reply's PayCardResult; a body that is empty or not JSON, such as an error page,
        /// returns the flow to the main menu with the status shown, and gives null.
        /// </summary>
        private static PayCardResult ReadResult(IRestResponse pResponse)
        {
            PayCardResult Result = null;
            try
            {
                // Json.NET gives null for empty content, and the catch turns malformed content
                // into the same null.
                Result = JsonConvert.DeserializeObject<PayCardResult>(pResponse.Content);
            }
            catch (JsonException)
            {
            }
            if (Result == null)
            {
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                // The body is unusable, so the HTTP status text is shown instead.
                MessageForm lErrMessage = new MessageForm("Exception caught", pResponse.StatusDescription);
                lErrMessage.Show();
            }
            return Result;
        }
        public void DoPayCardTransfer(decimal pTransferAmt)
        {
            // This is set before toJSon so that the amount is carried in the encrypted payload.
            TransferAmount = pTransferAmt;
            PleaseWaitForm lWait = new PleaseWaitForm();
            lWait.Show();
            var lClient = AppInfo.GetWebService();
            var lRequest = new RestRequest("/DoPayCardTransfer", Method.POST);
            lRequest.AddParameter("pEncryptedData", StringUtils.Encrypt(this.toJSon()));
            lRequest.Timeout = 30000;
            lClient.ExecuteAsync(lRequest, DoPayCardTransferResponse);
        }
        private void DoPayCardTransferResponse(IRestResponse pResponse)
        {
            Application.MyApplication.RunOnUiThread(() => DoPayCardTransferCompleted(pResponse));
        }
        private void DoPayCardTransferCompleted(IRestResponse pResponse)
        {
            if (StringUtils.IsNullOrEmpty(pResponse.ErrorMessage))
            {
                // This follows the same branching as the info reply, but success opens
                // PayCardTransferResult.
                PayCardResult Result = ReadResult(pResponse);
                if (Result == null)
                    return;
                if (StringUtils.IsNullOrEmpty(Result.ErrorMsg))
                {
                    PayCardTransferResult lfrm = new PayCardTransferResult(Result);
                    lfrm.Show();
                    return;
                }
                AppInfo.CurrentStep = ChargeStep.MainMenu;
                MessageForm lMessage = new MessageForm("Message received", Result.ErrorMsg);
                lMessage.Show();
                return;
            }
            AppInfo.CurrentStep = ChargeStep.MainMenu;
            MessageForm lfrmMessage = new MessageForm("Exception caught", pResponse.ErrorMessage);
            lfrmMessage.Show();
        }
        #endregion
        #region Data Members
        public Int64 AffiliateDriverID;
        public Int64 DriverID;
        public decimal TransferAmount;
        /// <summary>
        /// This is overwritten on every toJSon call with the server-adjusted UTC time to the
        /// millisecond.
        /// </summary>
        public String RequestKey;
        #endregion
    }
    /// <summary>
    /// This is the reply shape for both calls. An empty ErrorMsg marks the card and transfer
    /// figures as valid.
    /// </summary>
    [Serializable]
    public class PayCardResult
    {
        #region Properties
        public String ErrorMsg { get; set; }
        public String CardNumber { get; set; }
        public Int32 AvailableTransfers { get; set; }
        public decimal CurrentCardBalance { get; set; }
        public decimal BalanceToTransfer { get; set; }
        public decimal AmountTransferred { get; set; }
        public int VoucherCount { get; set; }
        public decimal TransferFee { get; set; }
        public decimal VoucherTotal { get; set; }
        #endregion
    }
}

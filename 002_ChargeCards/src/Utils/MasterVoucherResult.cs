/*
 * Carries a voucher result: header totals and contact names, plus a list of transaction records in
 * which the driver's share is computed by subtracting three fees from each total.
 */
using System;
using System.Collections.Generic;

namespace ChargeCards.Utils
{
    [Serializable]
    public class MasterVoucherResult
    {
        public class TransRec
        {
            public string Date { get; set; }
            public decimal Total { get; set; }
            public string TransNo { get; set; }
            public string CardNo { get; set; }
            public decimal DriverFee { get; set; }
            public decimal RedemptionFee { get; set; }
            public decimal RecurringFee { get; set; }
            /// <summary>
            /// Recomputed on every read, never stored; for example, Total 50, DriverFee 2,
            /// RedemptionFee 1.5 and RecurringFee 0.5 give 46.
            /// </summary>
            public decimal DriverTotal
            {
                get { return Total - DriverFee - RedemptionFee - RecurringFee; }
            }
        };

        public List<TransRec> transList;

        public string ErrorMsg { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string TransNo { get; set; }
        public int Count { get; set; }
        public decimal Total { get; set; }
        public string DriverName { get; set; }
        public string CellPhone { get; set; }
        public string RedeemerName { get; set; }

        /// <summary>
        /// The second Insert counts the first hyphen, so "1234567" becomes "123-456-7"; a null
        /// TransNo or one under six characters throws.
        /// </summary>
        public string GetTransNoDisplay() {
            return TransNo.Insert(3, "-").Insert(7, "-");
        }
    };
}

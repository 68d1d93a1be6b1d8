/*
 * Holds voucher lists as '|'-delimited strings and renders them as HTML pages for a browser view.
 * Each list is split on '|', '#' is turned into '$', and each entry becomes one table row in a
 * template whose {TITLE} and {TRANS} or {MASTERVOUCHERS} placeholders are filled in afterwards
 * with counts. GetResultAsHTML builds sections for Trans, PendingTrans, and either PaidTrans or
 * the master voucher list, and it can clear Trans as a side effect. GetUnPaidResultsAsHTML builds
 * swipe, manual and, when the driver settings ask for it, master voucher sections. Both read
 * shared state from AppInfo and Application.MyDriverInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using LanvoDex;

namespace ChargeCards.Utils
{
    /// <summary>
    /// Trans result container.
    /// </summary>
    [Serializable]
    public class TransListResult
    {
        /// <summary>
        /// Gets or sets the error MSG.
        /// </summary>
        /// <value>The error MSG.
        /// </value>
        public String ErrorMsg { get; set; }

        /// <summary>
        /// Gets or sets the paid trans.
        /// </summary>
        /// <value>The paid trans.</value>
        public String PaidTrans { get; set; }

        /// <summary>
        /// Gets or sets the trans.
        /// </summary>
        /// <value>The trans.</value>
        public String Trans { get; set; }

        /// <summary>
        /// Gets or sets the pending trans.
        /// </summary>
        /// <value>The pending trans.</value>
        public String PendingTrans { get; set; }

        /// <summary>
        /// Gets or sets the master voucher.
        /// </summary>
        /// <value>The master voucher.</value>
        public String MasterVoucher { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is master voucher.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is master voucher; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsMasterVoucher { get; set; }

        /// <summary>
        /// Gets or sets the un paid swipe.
        /// </summary>
        /// <value>
        /// The un paid swipe.
        /// </value>
        public String UnPaidSwipe { get; set; }

        /// <summary>
        /// Gets or sets the un paid manual.
        /// </summary>
        /// <value>
        /// The un paid manual.
        /// </value>
        public String UnPaidManual { get; set; }

        /// <summary>
        /// Gets the result as H T M L.
        /// </summary>
        /// <param name="pShowUnPaidTrans">if set to <c>true</c> [p show un paid trans].</param>
        /// <returns></returns>
        public String GetResultAsHTML( Boolean pShowUnPaidTrans )
        {
            // Shared section template. GetHtmlResults joins this list into a new builder on each
            // call, so every section gets its own copy of the {TITLE} and {TRANS} placeholders.
            var html = new List<String>();

            // The viewport width is the browser screen width less 10, so a width of 480 gives
            // content="width=470".
            Int32 displayWidth = AppInfo.ScreenWidthForBrowser - 10;
            html.Add( String.Format( "  <meta name=\"viewport\" content=\"width={0}\">", displayWidth ) );
            html.Add( "<div style=\"font-size: 120%; font-weight: bold\">{TITLE}</div>" );
            html.Add( "<table>" );
            html.Add( "  <tr><th class=\"first\">Voucher</th><th class=\"middle\"></th><th class=\"last\"></th></tr>" );

            // These explanatory rows are added only for drivers with bank info or a pay card.
            // Because they are part of the template, they repeat in every section built from it.
            if ( Application.MyDriverInfo.HasBankInfo || Application.MyDriverInfo.HasPayCard )
            {
                html.Add( "  <tr><td colspan=\"3\">Vouchers displayed here are either pending in your account or related to one or more master vouchers.</td></tr>" );
                html.Add( "  <tr><td colspan=\"3\">Trips receipts for these will be included in their respective ACH deposit or checks.</td></tr>" );
            }

            html.Add( "{TRANS}" );
            html.Add( "</table>" );

            // This clears the Trans property itself, not a copy. Trans then produces no section,
            // and it counts as zero in the titles below, including in later calls on this
            // instance.
            if ( !pShowUnPaidTrans )
            {
                Trans = "";
            }

            // Master voucher results use their own table, which has no {TRANS} placeholder.
            // Otherwise the paid list fills the shared template.
            StringBuilder paidResults;
            if ( IsMasterVoucher )
            {
                paidResults = GetMasterVoucherResults( MasterVoucher );
            }
            else
            {
                paidResults = GetHtmlResults( html, PaidTrans );
            }

            // This stays empty when there are no pending entries, so the {TITLE} replacement below
            // then has nothing to change and appends nothing.
            var unpaidTrans = new StringBuilder();
            if ( !PendingTrans.IsNullOrEmpty() )
            {
                unpaidTrans = GetHtmlResults( html, PendingTrans );
            }

            // The header is built only for drivers with bank info or a pay card. It is placed
            // ahead of everything else at the end.
            var header = new StringBuilder();

            if ( Application.MyDriverInfo.HasBankInfo || Application.MyDriverInfo.HasPayCard )
            {
                header.Append( "<table>" );
                header.Append( "  <tr><th class=\"first\">Bank Account</th><th class=\"last\">Pay Card</th></tr>" );
                header.Append( "  <tr bgcolor='#00FFFF'><td style=\"text-align: center\">Acct #:</td><td>----</td></tr>" );
                header.Append( "</table>" );
            }

            // Only the Trans section sits in this builder before the {TITLE} replacement. So the
            // main title lands in that section, and it is lost when Trans is empty.
            var sb = new StringBuilder( "<html><body>" );

            if ( !Trans.IsNullOrEmpty() )
            {
                sb.Append( GetHtmlResults( html, Trans ) );
            }

            // Splitting a non-empty string on '|' gives one more entry than there are separators.
            // For example, "A|B|C" counts as 3, and an empty field is left as an empty list.
            var pTrans = new List<String>();
            if ( !PaidTrans.IsNullOrEmpty() )
            {
                pTrans = PaidTrans.Split( '|' ).ToList();
            }

            var transList = new List<String>();
            if ( !Trans.IsNullOrEmpty() )
            {
                transList = Trans.Split( '|' ).ToList();
            }

            var pendingList = new List<String>();
            if ( !PendingTrans.IsNullOrEmpty() )
            {
                pendingList = PendingTrans.Split( '|' ).ToList();
            }

            var mvTrans = new List<String>();
            if ( !MasterVoucher.IsNullOrEmpty() )
            {
                mvTrans = MasterVoucher.Split( '|' ).ToList();
            }

            // With unpaid shown, the total is paid + Trans + pending. For example, 2, 1 and 3
            // entries give "Unpaid: 6 vouchers - 1 needing adjustments."
            String title = "";
            if ( pShowUnPaidTrans )
            {
                title = String.Format( "Unpaid: {0} vouchers - {1} needing adjustments.", ( pTrans.Count + transList.Count + pendingList.Count ), transList.Count );
            }
            else
            {
                title = String.Format( "You have {0} vouchers to adjust.", pTrans.Count );
            }

            if ( IsMasterVoucher )
            {
                // Each Trans entry must have a second comma field holding an amount. For example,
                // "V1,$12.50" adds 12.50, and the total is formatted as currency with the current
                // culture.
                Decimal sTrans = transList.Select( x => Convert.ToDecimal( x.Split( ',' )[1].Replace( "$", "" ) ) ).Sum();
                title = String.Format( "Paid: {0} vouchers - Total: {1}", transList.Count, sTrans.ToString( "c" ) );
            }

            // StringBuilder.Replace changes every {TITLE} still present in this builder, which at
            // this point is only the Trans section.
            sb = sb.Replace( "{TITLE}", title );
            sb.Append( "<br />" );

            // The pending section's title shows only the pending count.
            unpaidTrans = unpaidTrans.Replace( "{TITLE}", String.Format( "UNPAID TRANSACTIONS: {0}", pendingList.Count ) );
            sb.Append( unpaidTrans );

            // For a master voucher with unpaid hidden, title keeps the "Paid: ..." text from
            // above, and the master voucher table shows that instead.
            if ( IsMasterVoucher )
            {
                if ( pShowUnPaidTrans )
                {
                    title = String.Format( "New Master Voucher created with {0} child vouchers.", mvTrans.Count );
                }
            }
            else
            {
                title = String.Format( "VOUCHERS PAID: {0}", pTrans.Count );
            }

            paidResults = paidResults.Replace( "{TITLE}", title );
            sb.Append( paidResults );

            // Insert at index 0 puts the bank/pay card table before "<html><body>".
            if ( !header.ToString().IsNullOrEmpty() )
            {
                sb.Insert( 0, header.ToString() );
            }

            return sb.Append( "</body></html>" ).ToString();
        }

        /// <summary>
        /// Gets the HTM l_ results.
        /// </summary>
        /// <param name="pHTML">The PHTML.</param>
        /// <param name="pTransString">The p trans string.</param>
        /// <returns></returns>
        private StringBuilder GetHtmlResults( List<String> pHTML, String pTransString )
        {
            StringBuilder transSb;

            // With no entries, the template is still returned with the {TRANS} placeholder
            // removed, so the caller's {TITLE} and the header rows still render.
            if ( pTransString.IsNullOrEmpty() )
            {
                transSb = new StringBuilder( String.Join( "", pHTML ) ).Replace( "{TRANS}", "" );
            }
            else
            {
                // '#' in the stored string is shown as '$'. An entry "V1,#5.00" is displayed as
                // "V1,$5.00".
                pTransString = pTransString.Replace( "#", "$" );
                var pendingTrans = pTransString.Split( '|' );
                var pendingHTML = new List<String>();

                foreach ( String trans in pendingTrans )
                {
                    pendingHTML.Add( String.Format( "  <tr><td class=\"first\">{0}</td><td></td><td></td></tr>", trans ) );
                }

                // All rows are put where the single {TRANS} placeholder was, inside the template's
                // table.
                transSb = new StringBuilder( String.Join( "", pHTML ) ).Replace( "{TRANS}", String.Join( "", pendingHTML ) );
            }

            return transSb;
        }

        /// <summary>
        /// Gets the master voucher results.
        /// </summary>
        /// <param name="pCheckPayable">The master vouchers.</param>
        /// <returns></returns>
        private StringBuilder GetMasterVoucherResults( string pCheckPayable )
        {
            // This table keeps its {TITLE} placeholder for the caller to fill. Each master voucher
            // entry goes into the second column.
            var sb = new StringBuilder();
            sb.AppendLine( "" );
            sb.AppendLine( "<table align=\"center\">" );
            sb.AppendLine( "  <tr><th class='first' style='width: 50%'>ADJUSTMENT/CLOSE OUT TOTALS</th>" );
            sb.AppendLine( "      <th class='last' style='width: 50%'>MASTER VOUCHER(S)</th></tr>" );
            sb.AppendLine( "  <tr><td class='first' colspan='2'>{TITLE}</td></tr>" );
            sb.AppendLine( "{MASTERVOUCHERS}" );
            sb.AppendLine( "</table>" );

            // An empty master voucher string leaves just the heading rows and the title row.
            if ( pCheckPayable.IsNullOrEmpty() )
            {
                sb = sb.Replace( "{MASTERVOUCHERS}", "" );
            }
            else
            {
                // The same '#' to '$' conversion as GetHtmlResults, with one row per '|'-separated
                // entry.
                pCheckPayable = pCheckPayable.Replace( "#", "$" );
                String[] mvList = pCheckPayable.Split( '|' );
                var html = new List<String>();
                foreach ( var mv in mvList )
                {
                    html.Add( String.Format( "    <tr><td class='first'></td><td>{0}</td></tr>", mv ) );
                }

                sb = sb.Replace( "{MASTERVOUCHERS}", String.Join( "", html ) );
            }

            return sb;
        }

        /// <summary>
        /// Gets the un paid results as H T M L.
        /// </summary>
        /// <returns></returns>
        public String GetUnPaidResultsAsHTML()
        {
            // This template has a three-column header, but GetHtmlResults puts each entry in the
            // first column and leaves the other two empty.
            var html = new List<String>();
            html.Add( "" );
            html.Add( "<table style='width:95%'>" );
            html.Add( "  <tr><th class='first' style='width: 40%'>ADJUSTMENT/CLOSE OUT TOTALS</th>" );
            html.Add( "      <th class='middle' style='width: 30%'>AMOUNTS UNPAID</th>" );
            html.Add( "      <th class='last' style='width: 30%'>MASTER VOUCHER(S)</th></tr>" );
            html.Add( "  <tr><td class='first' colspan='3'>{TITLE}</td></tr>" );
            html.Add( "{TRANS}" );
            html.Add( "</table>" );

            // The master voucher table is built only when the driver info sets
            // CreateMasterVoucher. Otherwise an empty builder stands in and nothing is appended
            // for it.
            var sbMasterVoucher = new StringBuilder();
            if ( Application.MyDriverInfo.CreateMasterVoucher )
            {
                sbMasterVoucher = GetMasterVoucherResults( MasterVoucher );
            }

            // The manual section is built before "<html><body>" is inserted, so only the swipe
            // section below carries the opening tags.
            StringBuilder sbUnpaidManualSwipe = GetHtmlResults( html, UnPaidManual );

            // This changes the shared template list, so any section built from it after this point
            // starts with "<html><body>".
            html.Insert( 0, "<html><body>" );
            var sbUnpaid = GetHtmlResults( html, UnPaidSwipe );

            // The counts use the same '|' split as the rendered rows, so each title matches the
            // number of rows shown.
            Int32 unpaidSwipe = 0;
            if ( !UnPaidSwipe.IsNullOrEmpty() )
            {
                var unPaidSwipeTrans = UnPaidSwipe.Split( '|' ).ToList();
                unpaidSwipe = unPaidSwipeTrans.Count;
            }

            Int32 unpaidManual = 0;

            if ( !UnPaidManual.IsNullOrEmpty() )
            {
                var unPaidManualTrans = UnPaidManual.Split( '|' ).ToList();
                unpaidManual = unPaidManualTrans.Count;
            }

            Int32 mvChildCount = 0;
            if ( Application.MyDriverInfo.CreateMasterVoucher )
            {
                if ( !MasterVoucher.IsNullOrEmpty() )
                {
                    var mvTrans = MasterVoucher.Split( '|' ).ToList();
                    mvChildCount = mvTrans.Count;
                }
            }

            // The master voucher children add to the total only when CreateMasterVoucher is set.
            // For example, 2 swipes, 1 manual and 3 children give "Unpaid: 6 adjustments - 2
            // Swipes".
            String mvCountHeader = String.Format( "Unpaid: {0} adjustments - {1} Swipes", ( unpaidSwipe + unpaidManual + mvChildCount ), unpaidSwipe );
            sbUnpaid = sbUnpaid.Replace( "{TITLE}", mvCountHeader );
            sbUnpaid.Append( "<br />" );

            mvCountHeader = String.Format( "{0} Manual", unpaidManual );
            sbUnpaidManualSwipe = sbUnpaidManualSwipe.Replace( "{TITLE}", mvCountHeader );
            sbUnpaid.Append( sbUnpaidManualSwipe );
            sbUnpaid.Append( "<br />" );

            // The master voucher section comes last, after the swipe and manual sections, and is
            // titled with its child count.
            if ( Application.MyDriverInfo.CreateMasterVoucher )
            {
                mvCountHeader = String.Format( "New Master Voucher created with {0} child vouchers.", mvChildCount );
                sbMasterVoucher = sbMasterVoucher.Replace( "{TITLE}", mvCountHeader );
                sbUnpaid.Append( sbMasterVoucher );
            }

            return sbUnpaid.Append( "</body></html>" ).ToString();
        }
    }
}

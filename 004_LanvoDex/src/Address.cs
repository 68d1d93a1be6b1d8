/*
 * Holds one address record, either a street address or an airport stop with flight details, as
 * get/set properties over private fields. Only Country changes its input: null, "US" and "United
 * States" in any letter case are stored as "USA". Two read-only properties build display strings
 * from the fields. FormattedAddress gives a short line, and FormattedAddressLong a longer one that
 * describes the flight for airports. Both branch on the airport flag, so which fields need values
 * depends on it.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace LanvoDex
{
    /// <summary>
    /// The attribute lets field-based serializers include the private m-prefixed fields below.
    /// </summary>
    [System.Serializable]
    public class Address
    {
        private string mID;
        private string mName;
        private string mStreet;
        private string mSuite;
        private string mCountry;
        private string mCity;
        private string mState;
        private string mZIP;
        private double mLatitude;
        private double mLongitude;
        private string mAirport;
        private string mFlightNumber;
        private string mAirline;
        private string mAirportFromToCity;
        private string mAddressType;
        /// <summary>
        /// Chooses between the airport and street layouts in both formatted-address properties.
        /// </summary>
        private bool mIsAirport;
        private bool mIsDefault;
        private bool mIsMailingAddress;
        private string mTerminal;
        private Boolean mArrival;
        /// <summary>
        /// Nullable: null means no time is known, and the long format then leaves the time out.
        /// </summary>
        private DateTime? mFlightTime;
        private string mAirlineName;
        private string mAirportName;

        public DateTime? FlightTime
        {
            get { return mFlightTime; }
            set { mFlightTime = value; }
        }

        public Boolean Arrival
        {
            get { return mArrival; }
            set { mArrival = value; }
        }

        public string Terminal
        {
            get { return mTerminal; }
            set { mTerminal = value; }
        }
        public bool IsMailingAddress
        {
            get { return mIsMailingAddress; }
            set { mIsMailingAddress = value; }
        }

        public bool IsDefault
        {
            get { return mIsDefault; }
            set { mIsDefault = value; }
        }

        public bool IsAirport
        {
            get { return mIsAirport; }
            set { mIsAirport = value; }
        }

        public string AddressType
        {
            get { return mAddressType; }
            set { mAddressType = value; }
        }

        public string AirportFromToCity
        {
            get { return mAirportFromToCity; }
            set { mAirportFromToCity = value; }
        }
        public string Airline
        {
            get { return mAirline; }
            set { mAirline = value; }
        }
        public string AirlineName
        {
            get { return mAirlineName; }
            set { mAirlineName = value; }
        }

        public string FlightNumber
        {
            get { return mFlightNumber; }
            set { mFlightNumber = value; }
        }

        public string Airport
        {
            get { return mAirport; }
            set { mAirport = value; }
        }

        public string AirportName
        {
            get { return mAirportName; }
            set { mAirportName = value; }
        }

        public double Longitude
        {
            get { return mLongitude; }
            set { mLongitude = value; }
        }

        public double Latitude
        {
            get { return mLatitude; }
            set { mLatitude = value; }
        }

        public string ZIP
        {
            get { return mZIP; }
            set { mZIP = value; }
        }

        public string State
        {
            get { return mState; }
            set { mState = value; }
        }

        public string City
        {
            get { return mCity; }
            set { mCity = value; }
        }

        public string Country
        {
            get { return mCountry; }
            // The setter compares with ToUpper, so "us", "Us" and "united states" all become
            // "USA". A null value also becomes "USA", so this setter never stores null. Other
            // values, including an empty string, are stored unchanged.
            set
            {
                if ((value == null) || (value.ToUpper() == "US") || (value.ToUpper() == "UNITED STATES"))
                {
                    value = "USA";
                }
                mCountry = value;
            }
        }

        public string Street
        {
            get { return mStreet; }
            set { mStreet = value; }
        }

        public string Suite
        {
            get { return mSuite; }
            set { mSuite = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Id
        {
            get { return mID; }
            set { mID = value; }
        }

        /// <summary>
        /// Short form. For an airport it is only the Airport field. Otherwise it joins Street,
        /// City, State and Country with ", " and appends ZIP only when it is non-empty. Suite is
        /// not included. A null part still keeps its comma, e.g. "1 Main St, , IL, USA".
        /// </summary>
        public string FormattedAddress
        {
            get
            {
                var retVal = "";
                if (mIsAirport)
                {
                    retVal = Airport;
                }
                else
                {
                    retVal = Street;
                    retVal += ", " + City;
                    retVal += ", " + State;
                    retVal += ", " + Country;
                    if (!string.IsNullOrEmpty(ZIP))
                    {
                        retVal += ", " + ZIP;
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Long form. For airports it uses AirlineName and AirportName rather than the Airline and
        /// Airport fields, and it reads the Arrival flag to choose the wording.
        /// </summary>
        public string FormattedAddressLong
        {
            get
            {
                var retVal = "";
                if (IsAirport)
                {
                    // Arrival text always includes "Flight #", even when FlightNumber is empty,
                    // e.g. "X Flight # 12 arriving at Y at 3:45 PM". The time uses the current
                    // culture's short-time pattern.
                    if (Convert.ToBoolean(Arrival))
                    {
                        retVal = AirlineName + " Flight # " + FlightNumber + " arriving at " + AirportName;
                        if (FlightTime != null)
                        {
                            retVal += " at " + string.Format("{0:t}", FlightTime);
                        }
                    }
                    else
                    {
                        // Departure text starts with the airline name and adds the flight number
                        // only when it is present. If both are empty it falls back to a
                        // capitalised "Departing from ", so the sentence never starts in
                        // lowercase.
                        retVal = AirlineName;
                        if (!string.IsNullOrEmpty(FlightNumber))
                        {
                            retVal += " Flight # " + FlightNumber;
                        }
                        if (string.IsNullOrEmpty(retVal))
                        {
                            retVal = "Departing from ";
                        }
                        else
                        {
                            retVal += " departing from ";
                        }
                        retVal += AirportName;
                        if (FlightTime != null)
                        {
                            // Departure times are shown only when the year is after 2000, so
                            // DateTime.MinValue or any year up to 2000 is left out. Arrival times
                            // have no such check.
                            if (FlightTime.Value.Year > 2000)
                            {
                                retVal += " at " + string.Format("{0:t}", FlightTime);
                            }
                        }
                    }
                }
                else
                {
                    // Unlike FormattedAddress, this includes Suite when it is non-empty and always
                    // appends ZIP, so an empty ZIP leaves a trailing ", ".
                    retVal = Street;
                    if (!string.IsNullOrEmpty(Suite))
                    {
                        retVal += ", " + Suite;
                    }
                    retVal += ", " + City;
                    retVal += ", " + State;
                    retVal += ", " + Country;
                    retVal += ", " + ZIP;
                }
                return retVal;
            }
        }
    }
}

/*
 * Five item kinds numbered 0 to 4, CreditCard first and default.
 */
using System;

namespace ChargeCards.Ride.Enums
{
    public enum JobStatusItemType
    { 
        CreditCard = 0,
        DateTime,
        PickUp,
        DropOff,
        Notes
    }
}

/*
 * Values start at 1 and count up to 7, so default 0 has no member.
 */
namespace ChargeCards.Enums
{
    public enum ActivityEnum
    {
        VoidedCheckPicture = 1,
        VoidedCheckPictureBankDeposit=2,
        PictureDriver,
        PictureDriverGallery,
        PictureHackLicense,
        PictureHackLicenseGallery,
        PictureHackLicenseOnly,
    }
}

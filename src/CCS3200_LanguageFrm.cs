namespace Prolink
{
    /// <summary>
    /// The CCS3200 has the CCS3100's texts (the CCS3200 class takes CCS3100's), so the form is the
    /// same.
    /// </summary>
    public class CCS3200_LanguageFrm : CCS3100_LanguageFrm
    {
    }
}

namespace Prolink
{
    /// <summary>
    /// The CCS3200 takes its boot message as the CCS3100 does, so the form is the same.
    /// </summary>
    public class CCS3200_BootMessageFrm : CCS3100_BootMessageFrm
    {
    }
}

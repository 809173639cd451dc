namespace Prolink
{
    /// <summary>
    /// The CCS3200 keeps its service times in the same registers as the CCS3100 (the CCS3200
    /// class takes CCS3100's constants), so the form is the same.
    /// </summary>
    public class CCS3200_ServisSureFrm : CCS3100_ServisSureFrm
    {
    }
}

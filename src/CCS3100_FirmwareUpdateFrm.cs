namespace Prolink
{
    // The firmware update is switched off: MainFrm_KeyUp opens this form only for "CCS32100", which is no model's name; only that line needs it.
    public class CCS3100_FirmwareUpdateFrm : DevExpress.XtraEditors.XtraForm
    {
    }
}

/*
 * Wraps one device model name string so GlbVar.List_DeviceModel can hold the names Start_Func
 * adds.
 */
namespace Prolink
{
    class Cls_DeviceModel
    {
        private string _DeviceModel;

        public string DeviceModel
        {
            get { return _DeviceModel; }
            set { _DeviceModel = value; }
        }

        public Cls_DeviceModel(string DeviceModel)
        {
            this.DeviceModel = DeviceModel;
        }
    }
}

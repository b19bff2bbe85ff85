/*
 * Holds identifying text for one device. Its two public properties and six private fields all
 * start as empty strings, so none are null.
 */
namespace Universal_App
{
    public class SEC_Device
    {
        #region Properties

        public string SEC_Serial { get; set; } = "";

        public string Order_Number { get; set; } = "";

        #endregion

        #region fields

        private string cal_val = "";
        private string firmware = "";
        private string gas_name = "";
        private string gas_range = "";
        private string item_num = "";
        private string sec_workorder = "";

        #endregion
    }
}

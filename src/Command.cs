/*
 * Defines two numbering schemes used with a background worker. Command holds the int codes passed
 * in to start a job, and ProgressChangedActions tags what the worker reports back. Where a command
 * reads a single value, the enum member carries the same number, so a reported tag can be matched
 * to its command by value even where the names differ. Codes from 31 on are writes and actions and
 * have no tag.
 */
namespace Universal_App
{
    /// <summary>
    /// The codes that frmWinPCLink hands to RunWorkerAsync. They are plain ints, because DoWork
    /// unboxes e.Argument as an int; each equals the case of bgwWinPCLink_DoWork that runs it.
    /// </summary>
    public static class Command
    {
        /// <summary>
        /// No code takes 0 or 1, which ProgressChangedActions uses for the bar and label tags, so a
        /// command number never equals one of those two tags.
        /// </summary>
        public const int READ_SERIAL_NUMBER = 2;
        public const int READ_GAS_NAME = 3;
        public const int READ_GAS_UNITS = 4;
        public const int READ_GAS_RANGE = 5;
        public const int READ_CAL_VALUE = 6;
        public const int READ_CAL_DATE = 7;
        public const int READ_TARGET_TEMPERATURE = 8;
        public const int READ_CHECKSUM = 9;
        public const int READ_FIRMWARE = 10;
        public const int READ_TEMPERATURE = 11;
        public const int READ_RAW_SIGNAL = 12;
        public const int READ_AGC_ANALYTICAL = 13;
        public const int READ_AGC_REFERENCE = 14;
        public const int READ_0_5_VDC_REF = 15;
        public const int READ_ZERO_RAM = 16;
        public const int READ_SPAN_RAM = 17;
        public const int READ_CONFIG_BYTE = 18;
        public const int READ_WARMUP_TIME = 19;
        /// <summary>
        /// ProgressChangedActions skips 20, so this is the only code below 31 with no matching tag.
        /// </summary>
        public const int ABORT_WARMUP = 20;
        public const int READ_ZERO_POT_ACTUAL = 21;
        public const int READ_SPAN_POT_ACTUAL = 22;
        public const int READ_4MA_AD_VALUE = 23;
        public const int READ_BEERS_LAW_FCOR = 24;
        public const int READ_BEERS_TABLE_INDEX = 25;
        public const int READ_STATUS_BYTE = 26;
        public const int READ_NORMALIZED_GAS_LEVEL = 27;
        public const int READ_ERROR_BYTE = 28;
        public const int READ_4MA_ZERO_VALUE = 29;
        public const int READ_20MA_SPAN_VALUE = 30;
        public const int ZERO_UNIT = 31;
        public const int SPAN_UNIT = 32;
        public const int CALIBRATION_4_20MA = 33;
        /// <summary>
        /// The codes jump from 33 to 35 here and from 41 to 43 below. Because each code equals a
        /// case number, a new command must take a value that no case already handles.
        /// </summary>
        public const int WRITE_GAS_NAME = 35;
        public const int WRITE_GAS_UNITS = 36;
        public const int WRITE_SERIAL_NUMBER = 37;
        public const int SET_WARMUP_TIME = 38;
        public const int SET_TARGET_TEMP = 39;
        public const int ABORT_POWERUP_FAULT = 40;
        public const int ZERO_CONFIG_BYTE = 41;
        public const int LOAD_RANGE = 43;
        public const int LOAD_CAL_GAS = 44;
        public const int WRITE_TWEAK_ZERO = 45;
        public const int WRITE_TWEAK_SPAN = 46;
        public const int SENSOR_INFO = 47;
        public const int SENSOR_STATUS = 48;
        public const int REFRESH_ALL = 49;
        public const int RUN_CHECKED = 50;
        /// <summary>
        /// Command skips 51, which ProgressChangedActions gives to READ_DEVICE_TYPE.
        /// </summary>
        public const int READ_COOL_FACTOR = 52;
        public const int READ_HOT_FACTOR = 53;
        public const int READ_AGC_RAM = 54;
    }

    /// <summary>
    /// The tags that bgwWinPCLink_DoWork reports through ReportProgress: 0 for the bar, 1 for the
    /// label, and for each value read the number of the single-command case that reads it.
    /// </summary>
    public enum ProgressChangedActions
    {
        UPDATE_PROGRESS_BAR = 0,
        UPDATE_PROGRESS_LABEL = 1,
        READ_SERIAL_NUMBER = 2,
        READ_GAS_NAME = 3,
        READ_GAS_UNITS = 4,
        READ_GAS_RANGE = 5,
        /// <summary>
        /// This is named READ_CAL_VAL here but READ_CAL_VALUE in Command. Both are 6, so
        /// comparisons must go by value, not by name.
        /// </summary>
        READ_CAL_VAL = 6,
        READ_CAL_DATE = 7,
        READ_TARGET_TEMP = 8,
        READ_CHECKSUM = 9,
        READ_FIRMWARE = 10,
        READ_TEMPERATURE = 11,
        READ_RAW_SIGNAL = 12,
        READ_AGC_ANALYTICAL = 13,
        READ_AGC_REFERENCE = 14,
        READ_0_5_VDC_REF = 15,
        READ_ZERO_RAM = 16,
        READ_SPAN_RAM = 17,
        READ_CONFIG_BYTE = 18,
        READ_WARMUP_TIME = 19,
        READ_ZERO_POT_ACTUAL = 21,
        READ_SPAN_POT_ACTUAL = 22,
        READ_4MA_AD_VALUE = 23,
        READ_BEERS_LAW_FCOR = 24,
        READ_BEERS_TABLE_INDEX = 25,
        READ_STATUS_BYTE = 26,
        READ_NORMALIZED_GAS_LEVEL = 27,
        READ_ERROR_BYTE = 28,
        /// <summary>
        /// These two reverse the word order of Command.READ_4MA_ZERO_VALUE and READ_20MA_SPAN_VALUE
        /// but keep their values, 29 and 30.
        /// </summary>
        READ_ZERO_VALUE_4MA = 29,
        READ_SPAN_VALUE_20MA = 30,
        READ_DEVICE_TYPE = 51,
        READ_COOL_FACTOR = 52,
        READ_HOT_FACTOR = 53,
        READ_AGC_RAM = 54
    }
}

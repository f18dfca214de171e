using System;

namespace BRILAZO.Utility.Services
{
    /// <summary>
    /// Represents the type of image.
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// Values are explicit, so reordering members keeps each integer; renumbering changes any
        /// value already stored or sent as a number.
        /// </summary>
        BOL = 0,
        WI = 1,
        WI_ALL = 2,
        POD = 3,
        MANIFEST = 4,
        SHIPMENT_DOCUMENT = 5,
        CD = 6,
        LOA = 7
    }


    #region AlarmHandler

    /// <summary>
    /// Defines the valid log levels.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Debug information.
        /// </summary>
        Debug = 0,

        /// <summary>
        /// High level beat to let folks know the app is still running.
        /// </summary>
        Info = 1,

        /// <summary>
        /// Message about the app's state.
        /// </summary>
        Verbose = 2,

        /// <summary>
        /// Verbose is numbered above Info here, while Serilog ranks Verbose lowest, so numeric
        /// comparisons between the two scales don't line up.
        /// </summary>
        Warn = 3,

        Error = 4,

        /// <summary>
        /// An error has occured which requires the application or service to stop.
        /// </summary>
        Fatal = 5
    }

    public enum LogSink
    {
        Console = 0,
        File = 1,
        SqlServer = 2
    }

    #endregion
}

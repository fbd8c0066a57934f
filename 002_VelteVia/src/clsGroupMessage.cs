using System;
using System.Linq;

namespace VelteVia
{
    /// <summary>
    /// This class use for define a message for display on device.
    /// only works in device related with LCD.
    /// </summary>
    public class clsGroupMessage
    {
        /// <summary>
        /// enable\disable flag of this message
        /// </summary>
        public bool IsActive;

        /// <summary>
        /// text of massage
        /// </summary>
        public String Message = "";

        /// <summary>
        /// this parameter define speed of display message from bottom of line to top (as per hundred of milliseconds)
        /// values correct from 1 to 255
        /// </summary>
        public byte Speed;

        /// <summary>
        /// this parameter define delay of time between showing messages on device from long back (as per second)
        /// values correct from 0 to 65535 which corresponds with [ 0 sec , 18.2 h ]
        /// </summary>
        public long TimeIntervalBetweenShowsInSeconds;

        /// <summary>
        /// this parameter define a numbers of showing this message on display with time between shows.
        /// </summary>
        public byte Repeat;

        /// <summary>
        /// show this message on the beginning of each hour if true 
        /// </summary>
        public bool ShowOnHourChange;
    }
}

/*
 * Defines MessageStatus, an int-backed enum of four delivery states.
 */
namespace TimeWork
{
    using System.Xml.Serialization;

    public enum MessageStatus
    {   
        /// <summary>
        /// Unknown is 0, so it is the default value of any unassigned MessageStatus field.
        /// </summary>
        Unknown = 0,
        Deliveried = 1,

        Telecommunications = 2,

        NotSent = 3,

    }
}

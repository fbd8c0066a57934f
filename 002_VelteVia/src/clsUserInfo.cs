/*
 * Holds one user's IDs, name, admin, relay and inactive flags, a 10-byte password buffer and an
 * authentication mode, and is marked serializable.
 */
using System;

namespace VelteVia
{
    /// <summary>
    /// This class contains user information
    /// </summary>
    [Serializable]
    public class clsUserInfo
    {
        public long PersonnelID;
        public long RFID;
        public long SCID;
        public long FPID;
        public string Name = "";
        public bool IsAdmin;
        public bool Relay1;
        public bool Relay2;
        public bool InActive;

        public byte[] Password = new byte[10];

        public CUDP.AuthenticationMode AuthenticationMode;
    }
}

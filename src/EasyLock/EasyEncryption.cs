using System;
using Activation;

namespace EasyLock
{
    /// <summary>
    /// The program's licence lock: Activation.LicenseValidator with the product key, under the
    /// names the program uses. ProgramName is the product id that a code must carry.
    /// </summary>
    internal class EasyEncryption : LicenseValidator
    {
        public readonly string ProgramName;

        public EasyEncryption(string key, string appId) : base(key)
        {
            ProgramName = appId;
        }

        public DateTime Expire
        {
            get { return ExpiryDate; }
        }

        public bool IsPremium
        {
            get { return IsLifetime; }
        }
    }
}

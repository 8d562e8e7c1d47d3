/*
 * Bundles a license's expired and demo flags, expiry date and source.
 */
using System;

namespace OSHAMgr.ShareLib
{
    public struct LicenseInfo
    {
        public bool Expired;
        public bool Demo;
        public DateTime ExpireDate;
        public Util.LicenseSource Source;
    }
}

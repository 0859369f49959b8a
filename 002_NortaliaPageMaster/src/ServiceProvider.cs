/*
 * Holds one service provider record: a GUID, display name, type code, address and legacy settings.
 * PM4Write turns it into a text block between BEGINSERVICEPROVIDER and ENDSERVICEPROVIDER lines,
 * with one indented key=value line per field.
 */
using System;
using System.IO;


namespace Nortalia.PageMaster
{
    public class ServiceProvider
    {
        // ServiceProvider types
        public const short PM_SERVICE_PROVIDER_TYPE_PAGER_NUMERIC = 0;
        public const short PM_SERVICE_PROVIDER_TYPE_PAGER_ALPHA_ONEWAY = 1;
        public const short PM_SERVICE_PROVIDER_TYPE_PAGER_ALPHA_TWOWAY = 2;
        public const short PM_SERVICE_PROVIDER_TYPE_CELLPHONE = 3;
        /// <summary>
        /// Equals the number of type codes above and of the entries in serviceTypePM4Name.
        /// </summary>
        public const short PM_SERVICE_PROVIDER_TYPE_COUNT = 4;
        
        /// <summary>
        /// Indexed by serviceType in PM4Write, so any serviceType outside 0 to 3 throws
        /// IndexOutOfRangeException there.
        /// </summary>
        private string[] serviceTypePM4Name = new string[] {
            "PAGER_NUMERIC",
            "PAGER_ALPHANUMERIC_1WAY",
            "PAGER_ALPHANUMERIC_2WAY",
            "CELLPHONE"
        };

        /// <summary>
        /// Each new instance gets a fresh GUID.
        /// </summary>
        public Guid guid = Guid.NewGuid();
        public string displayName;
        public short serviceType = PM_SERVICE_PROVIDER_TYPE_PAGER_ALPHA_ONEWAY;
        public string address;

        // Legacy fields read from the older service provider database.
        public short legacyEXCode;
        public short legacyEXMaxLength;
        public int legacyEXPagesPerCall;
        public string legacyEXAlphaBaudRate;
        public string legacyEXNumericDelay;
        public string legacyEXNumericPINDelay;
        public string legacyEXServiceType;
        public string legacyEXAlphaPassword;
        public string legacyEXNumericSeparator;

        /// <summary>
        /// The doubled braces in the GUID format print literal braces around the GUID, for example
        /// GUID={xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
        /// </summary>
        public void PM4Write(StreamWriter outStream)
        {
            // Write a delimiter for the beginning of this service provider.
            outStream.WriteLine("BEGINSERVICEPROVIDER");

            // GUID
            outStream.WriteLine(string.Format("   GUID={{{0}}}", guid.ToString()));

            // DISPLAYNAME
            outStream.WriteLine(string.Format("   DISPLAYNAME={0}", displayName));

            // TYPE
            outStream.WriteLine(string.Format("   TYPE={0}", serviceTypePM4Name[serviceType]));

            // ADDRESS
            outStream.WriteLine(string.Format("   ADDRESS={0}", address));

            // Write a delimiter for the end of this service provider.
            outStream.WriteLine(string.Format("   ENDSERVICEPROVIDER"));
        }
    }
}

using System;
using System.Reflection;

[assembly: AssemblyVersion(NationalInstruments.Internal.MStudioAssemblyInfo.Version)]

namespace NationalInstruments.Internal
{
    /// <summary>
    /// Summary description for MStudioAssemblyInfo.
    /// </summary>
    internal class MStudioAssemblyInfo
    {
        public const string Version = "8.6.35.189";
        internal static readonly DateTime StartDate = new DateTime(2006,4,1);
        internal static readonly DateTime ExpireDate = new DateTime(2008,12,1);

        public static bool IsBetaExpired()
        {
            DateTime now = DateTime.Now;
            return now >= ExpireDate || now < StartDate;
        }
    }
}

/*
 * Plain record of the installed program: site names, version, auto-update flag and install date.
 */
using System;

namespace UpdateModule
{
    public class ProInfoMod
    {
        public string SiteNameKor { get; set; }
        public string SiteNameEng { get; set; }
        public string Ver { get; set; }
        public string AutoUpdate { get; set; }
        public DateTime InstallDate { get; set; }
    }
}

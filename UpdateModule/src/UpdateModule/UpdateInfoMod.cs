/*
 * Shapes the downloaded update information: target site, an update flag, version and type, an
 * admin auto-update flag, a file name, a From/To date pair, and a list of sponsor entries. Each
 * entry gives a file URL, local folder, executable with options, description, terms link and type.
 */
using System;
using System.Collections.Generic;

namespace UpdateModule
{
    public class UpdateInfoMod
    {
        public string SiteName { get; set; }
        public string UpdateYN { get; set; }
        public string Ver { get; set; }
        public string UpdateType { get; set; }
        public string AutoUpdateByAdmin { get; set; }
        public string NorraroUpdateFile { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// No initializer is given, so Sponsors stays null until assigned.
        /// </summary>
        public List<UpdateSponsorMod> Sponsors { get; set; }
    }
    public class UpdateSponsorMod
    {
        public string Sponsor { get; set; }
        public string UpdateFileUrl { get; set; }
        public string LocalFolder { get; set; }
        public string ExecFile { get; set; }
        public string ExecOption { get; set; }
        public string Description { get; set; }
        public string TermsUrl { get; set; }
        public string SponsorType { get; set; }
    }
}

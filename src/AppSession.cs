/*
 * Holds the mutable state of one collection run: search inputs, paging and scroll position, run
 * flags, collected leads and logs, seen ids and insert, update and ignore tallies. The constructor
 * gives every string and list a non-null starting value, so callers can append without null
 * checks, and SetData swaps in whole result and log lists.
 */
using Obsalin.AnunicoCl.Models;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public String Code { get; set; }
        public String Name { get; set; }

        public String LastProcess { get; set; }
        public String SearchKeyword { get; set; }

        public String Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        /// <summary>
        /// Paging and scroll counters both start at 1, not 0.
        /// </summary>
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set;  }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; }
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // A new session defaults to a target limit of 6.
            TargetLimit = 6;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // Both the constructor and SetData stamp UTC, so LastUpdate values stay comparable.
            LastUpdate = DateTime.UtcNow;
        }
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The passed lists are stored by reference; a null argument leaves Results or Logs
            // null.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}

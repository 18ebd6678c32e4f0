/*
 * Maps integer signal codes to a display title and an image file name kept in one static
 * dictionary, and separately classifies codes as positive from a fixed switch. GetTitle and
 * GetImageLocation share the same build check and the same lookup by key, while IsSignalPositive
 * never reads the dictionary. An unknown code gives an empty string from both lookups and false
 * from IsSignalPositive.
 */
using System.Collections.Generic;


namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Maps citator signal codes to titles and icons. The table is filled lazily on first lookup,
    /// under a lock so that concurrent first calls run InitSignalList once.
    /// </summary>
    public static class SignalList
    {

        #region private member declaration
        /// <summary>
        /// Read and written only while list is locked. It turns true once InitSignalList has
        /// returned and is never reset, so every later call skips the build.
        /// </summary>
        private static bool _listInitialized;
        /// <summary>
        /// Private table entry, so callers only ever receive the title and image strings.
        /// </summary>
        private class Signal
        {
            public int SignalId { get; set; }
            public string ImageLocation { get; set; }
            public string Title { get; set; }
        }

        #endregion private member declaration

        #region private member defination
        /// <summary>
        /// Keyed by signal code. The same instance serves as the lock for the build, so it must
        /// never be reassigned, or callers could end up locking different objects.
        /// </summary>
        private static Dictionary<int, Signal> list = new Dictionary<int, Signal>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each new code needs a key
        /// that is not already listed. Insertion order has no effect on lookups.
        /// </summary>
        private static void InitSignalList()
        {
            // Negative keys share the table with the positive ones. Keys -2 and -1 have an empty
            // image name, so GetImageLocation(-2) returns "" exactly as it does for a missing key.
            list.Add(-3, new Signal { ImageLocation = "FormatShepardize.png", SignalId = -3, Title = "Other" });
            list.Add(-2, new Signal { ImageLocation = "", SignalId = -2, Title = "All Analysis" });
            list.Add(-1, new Signal { ImageLocation = "", SignalId = -1, Title = "No Analysis" });

            list.Add(1, new Signal { ImageLocation = "IconSignalPositive.gif", SignalId = -1, Title = "Positive treatment - cases" });
            list.Add(2, new Signal { ImageLocation = "IconSignalPossibleNegative.gif", SignalId = -2, Title = "Possible negative treatment - cases" });
            list.Add(3, new Signal { ImageLocation = "IconSignalNegative.gif", SignalId = -3, Title = "Negative treatment - cases" });
            list.Add(4, new Signal { ImageLocation = "IconSignalQuestionedAnalysis.gif", SignalId = -4, Title = "Validity questioned - cases" });
            list.Add(5, new Signal { ImageLocation = "", SignalId = -5, Title = "Reserved" });
            list.Add(6, new Signal { ImageLocation = "IconSignalCiteInfoAvailable.gif", SignalId = -6, Title = "Information available - cases" });
            list.Add(7, new Signal { ImageLocation = "IconSignalAnalysisAvailable.gif", SignalId = -7, Title = "Analysis available - cases" });
            //Shepard for Statute
            list.Add(11, new Signal { ImageLocation = "IconSignalPositive.gif", SignalId = -11, Title = "Positive treatment - statutes" });
            list.Add(12, new Signal { ImageLocation = "IconSignalPossibleNegative.gif", SignalId = -12, Title = "Possible negative treatment - statutes" });
            list.Add(13, new Signal { ImageLocation = "IconSignalAlert.png", SignalId = -13, Title = "Negative treatment - statutes" });
            list.Add(14, new Signal { ImageLocation = "IconSignalQuestionedAnalysis.gif", SignalId = -14, Title = "Validity questioned - statutes" });
            list.Add(15, new Signal { ImageLocation = "", SignalId = -15, Title = "Reserved" });
            list.Add(16, new Signal { ImageLocation = "IconSignalCiteInfoAvailable.gif", SignalId = -16, Title = "Information available - statutes" });
            list.Add(17, new Signal { ImageLocation = "IconSignalAnalysisAvailable.gif", SignalId = -17, Title = "Analysis available - statutes" });

            // Titles are not unique: keys 22 and 1 both read "Positive treatment - cases", and
            // keys 19 and 3 both read "Negative treatment - cases". A title therefore cannot be
            // mapped back to a single code.
            list.Add(10, new Signal { ImageLocation = "IconCitation.png", SignalId = -10, Title = "Citation - cases" });
            list.Add(18, new Signal { ImageLocation = "IconCautionary.png", SignalId = -18, Title = "Cautionary treatment - cases" });
            list.Add(19, new Signal { ImageLocation = "IconNegative.png", SignalId = -19, Title = "Negative treatment - cases" });
            list.Add(20, new Signal { ImageLocation = "IconNeutral.png", SignalId = -20, Title = "Neutral treatment - cases" });
            list.Add(21, new Signal { ImageLocation = "IconSignalFallBackAU.png", SignalId = -21, Title = "Fallback - cases" });
            list.Add(22, new Signal { ImageLocation = "IconPositive.png", SignalId = -22, Title = "Positive treatment - cases" });

            // AU Shepard for legislation

            list.Add(23, new Signal { ImageLocation = "", SignalId = -23, Title = "Legislation Title" });
            list.Add(24, new Signal { ImageLocation = "IconSignalBillsWarningAU.png", SignalId = -24, Title = "Bill Warning" });
            list.Add(25, new Signal { ImageLocation = "IconSignalRepealedAU.png", SignalId = -25, Title = "Repealed Warning" });
            list.Add(26, new Signal { ImageLocation = "IconInForceAU.png", SignalId = -26, Title = "In Force" });
            list.Add(27, new Signal { ImageLocation = "IconSignalAmbiguousAU.png", SignalId = -27, Title = "Ambiguous Status" });
            list.Add(28, new Signal { ImageLocation = "IconPendingLegislation.png", SignalId = -28, Title = "Pending Legislation" });
            list.Add(29, new Signal { ImageLocation = "IconRecentlyEnacted.png", SignalId = -29, Title = "Recently Enacted" });

            //AU LegisCitator
            list.Add(31, new Signal { ImageLocation = "leg-citator-available.png", SignalId = -31, Title = "LegisCitation" });

            //NZ Legislation Signals

            list.Add(41, new Signal { ImageLocation = "Icon-NZ-InForce.gif", SignalId = -41, Title = "In Force" });
            // Keys 43 and 44 share one image file, as do 46 and 47, so an image name cannot be
            // mapped back to a single code either.
            list.Add(42, new Signal { ImageLocation = "Icon-NZ-NotYetInForce.gif", SignalId = -42, Title = "Not Yet In Force" });
            list.Add(43, new Signal { ImageLocation = "Icon-NZ-RepealedRevoked.gif", SignalId = -43, Title = "Repealed Warning" });
            list.Add(44, new Signal { ImageLocation = "Icon-NZ-RepealedRevoked.gif", SignalId = -44, Title = "Revoked Warning" });
            list.Add(45, new Signal { ImageLocation = "Icon-NZ-ImperialLegislation.gif", SignalId = -45, Title = "Imperial" });
            list.Add(46, new Signal { ImageLocation = "Icon-NZ-AsMadeAndAssent.gif", SignalId = -46, Title = "Assent" });
            list.Add(47, new Signal { ImageLocation = "Icon-NZ-AsMadeAndAssent.gif", SignalId = -47, Title = "As - Made" });

            // Unresolved Legislation 
            list.Add(48, new Signal { ImageLocation = "Icon-UnresolvedLegislation.gif", SignalId = -48, Title = "Unresolved Legislation" });


        }
        #endregion private member defination





        #region member definitions
        /// <summary>
        /// Builds the table on first use inside the lock, then reads it by key after releasing the
        /// lock. Example: GetTitle(13) returns "Negative treatment - statutes", while GetTitle(8)
        /// returns "" because key 8 has no entry, even though IsSignalPositive(8) is true.
        /// </summary>
        public static string GetTitle(int index)
        {
            // Without this lock, two first callers could both run InitSignalList, and the second
            // would throw on its first duplicate Add.
            lock (list)
            {
                if (!_listInitialized)
                {
                    InitSignalList();
                    _listInitialized = true;
                }
            }
            
            // Checking ContainsKey first avoids the KeyNotFoundException that the indexer throws
            // for a missing code.
            if (list.ContainsKey(index))
            {
                return list[index].Title;
            }

            // Returns an empty string rather than null for an unknown code, matching
            // GetImageLocation.
            return "";

        }

        /// <summary>
        /// Uses the same build check and key lookup as GetTitle, but returns the image file name.
        /// Example: GetImageLocation(13) returns "IconSignalAlert.png", GetImageLocation(3) returns
        /// "IconSignalNegative.gif", and both GetImageLocation(5) and GetImageLocation(99) return
        /// "".
        /// </summary>
        public static string GetImageLocation(int index)
        {
            lock (list)
            {
                if (!_listInitialized)
                {
                    InitSignalList();
                    _listInitialized = true;
                }
            }
           
                if (list.ContainsKey(index))
                {
                    return list[index].ImageLocation;
                }
           
            return "";
        }

        /// <summary>
        /// Decides from the fixed case list alone and neither builds nor reads the table, so it
        /// works before any lookup has run. Adding a code to the table does not make it positive
        /// here; it must also be added as a case. Example: 11 gives true, 13 gives false, and 0,
        /// any negative value or any unlisted value gives false.
        /// </summary>
        public static bool IsSignalPositive(int signal)
        {
            bool isPositive = false;
            switch (signal)
            {
                case 1:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 16:
                case 17:
                case 20:
                case 22:
                case 25:
                case 26:
                case 27:
                case 28:
                case 41:
                case 46:
                case 47:
                    isPositive = true;
                    break;
            }
            return isPositive;
        }
        #endregion member definitions
    }
}

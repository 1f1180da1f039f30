/*
 * Gathers the updater's fixed values and shared runtime state: device command codes, network share
 * paths, a text translation table and file names. The static constructor resolves numeric ids
 * through ZipPayloadReader.GetText, builds the translation table from those ids in pairs, sets the
 * file names and starts the error, report, token and path strings empty. The Get…Name helpers scan
 * the executing assembly's manifest resource names for the first one containing ".zip", some also
 * requiring a variant tag. Each helper returns an empty string when nothing matches or the lookup
 * throws.
 */
namespace PimUpdater {
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    public static class UpdaterConfig
    {
        /// <summary>
        /// Command codes are fixed digit strings; CommandVersionQuery is the one code with letters
        /// mixed into it.
        /// </summary>
        public const string CommandAck = "00248";
        public const string CommandNak = "00249";
        public const string CommandBusy = "00250";
        public const string CommandVersionQuery = "A00001A46";
        public const string CommandReboot = "00255";
        public const string CommandFileList = "00053";
        public const string CommandFileGet = "00054";
        public const string CommandFileSend = "00055";
        public const string CommandFileDelete = "00056";
        public const string CommandFormat = "00057";
        public const string CommandPing = "00085";
        /// <summary>
        /// Maps each resolved key text to its resolved value text; it is assigned only after the
        /// whole table has been built.
        /// </summary>
        public static Dictionary<string, string> TextTranslations;
        /// <summary>
        /// Both share paths below are UNC paths on the host named by DeviceAddress, and
        /// SharedAppPath lies beneath SharedRootPath.
        /// </summary>
        public const string DeviceAddress = "192.168.3.1";
        public const string SharedAppPath = @"\\192.168.3.1\SDCard1\Paradigm\Application";
        public const string SharedRootPath = @"\\192.168.3.1\SDCard1";
        public const int ConnectTimeout = 20;
        public static string ProductName;
        public static string InstallFolder;
        public static string ExecutableName;
        public static string ConfigFileName;
        public static string LastError;
        /// <summary>
        /// Both versions start at VersionConstants.Default until other code replaces them.
        /// </summary>
        public static Version MinimumVersion;
        public static Version TargetVersion;
        public static string LastReport;
        public static string SessionToken;
        public static string UserDataPath;

        static UpdaterConfig()
        {
            // Ids are read in pairs: each even index gives a key and the next index gives its
            // value. The length must stay even, or the last pair reads past the end, and the
            // exception then surfaces as a TypeInitializationException on first use of
            // UpdaterConfig.
            int[] translationTextIds =
            {
                12062, 12083, 12118, 12139, 12174, 12195, 12230, 12251,
                12286, 12307, 12342, 12363, 12398, 12419, 12454, 12475,
                12510, 12531, 12566, 12587, 12622, 12643, 12678, 12699,
                12734, 12755, 12790, 12811, 12846, 12867, 12902, 12923,
                12958, 12979, 13014, 13035, 13070, 13091, 13126, 13147,
                13182, 13203, 13238, 13259, 13294, 13315, 13350, 13371,
                13406, 13427, 13462, 13483, 13518, 13539, 13574, 13595,
                13630, 13651, 13686, 13707, 13742, 13763, 11894, 13798,
                13833, 13854, 13889, 13910, 13945, 13966, 14001, 14022,
                14057, 14078, 14113, 14134, 14169, 14190, 14225, 14246,
                14281, 14302, 14337, 14358, 14393, 14414, 14449, 14470,
                14505, 14526, 14561, 14582, 14617, 14638, 14673, 14694,
                14729, 14750, 14785, 14806, 14841, 14862, 14897, 14918,
                14953, 14974, 15009, 15030, 15065, 15086, 15121, 15142,
                15177, 15198, 15233, 15254, 11915, 15289, 15324, 15345,
                15380, 15401, 15436, 15457, 15492, 15513, 15548, 15569,
                15604, 15625, 15660, 15681, 15716, 15737, 15772, 15793,
                15828, 15849, 15884, 15905, 15940, 15961, 15996, 16017,
                16052, 16073, 16108, 16129, 16164, 16185, 16220, 16241,
                16276, 16297, 11873, 16332, 16367, 16388, 11936, 16423,
                16458, 16479, 16514, 16535, 16570, 16591, 16626, 16647,
                16682, 16703, 16738, 16759, 16794, 16815, 16850, 16871,
                16906, 16927, 16962, 16983, 17018, 17039, 17074, 17095,
                17130, 17151, 17186, 17207, 17242, 17263, 17298, 17319,
                17354, 17375, 17410, 17431, 17466, 17487, 17522, 17543,
                17578, 17599, 17634, 17655, 17690, 17711, 17746, 17767,
                17802, 17823, 17858, 17879, 17914, 17935, 17970, 17991,
                18026, 18047, 18082, 18103, 18138, 18159, 18194, 18215,
                18250, 18271, 18306, 18327, 18362, 18383, 18418, 18439,
                18474, 18495, 18530, 18551, 18586, 18607, 18642, 18663,
                18698, 18719, 18754, 18775, 18810, 18831, 18866, 18887,
                18922, 18943, 18978, 18999, 19034, 19055, 19090, 19111,
                19146, 19167, 19202, 19223, 19258, 19279, 19314, 19335,
                19370, 19391, 19426, 19447, 19482, 19503, 19538, 19559,
                19594, 19615, 19650, 19671, 19706, 19727, 19762, 19783,
                19818, 19839, 19874, 19895, 19930, 19951, 19986, 20007,
                20042, 20063, 20098, 20119, 20154, 20175, 20210, 20231,
                20266, 20287, 20322, 20343, 20378, 20399, 20434, 20455,
                20490, 20511, 20546, 20567, 20602, 20623, 20658, 20679,
                20714, 20735, 20770, 20791, 20826, 20847, 20882, 20903,
                20938, 20959, 20994, 21015, 21050, 21071, 21106, 21127,
                21162, 21183, 21218, 21239, 21274, 21295, 21330, 21351,
                21386, 21407, 21442, 21463, 21498, 21519, 21554, 21575,
                21610, 21631, 11957, 21666, 21701, 21722, 11978, 21757,
                11999, 21792, 12020, 21827, 12041, 21862, 21897, 21918,
                21953, 21974, 22009, 22030, 22065, 22086, 22121, 22142,
                22177, 22198, 22233, 22254, 22289, 22310, 22345, 22366,
                22401, 22422, 22457, 22478, 22513, 22534, 22569, 22590,
                22625, 22646, 22681, 22702, 22737, 22758, 22793, 22814,
                22849, 22870, 22905, 22926, 22961, 22982, 23017, 23038,
                23073, 23094, 23129, 23150, 23185, 23206, 23241, 23262,
                23297, 23318, 23353, 23374, 23409, 23430, 23465, 23486,
                23521, 23542, 23577, 23598, 23633, 23654, 23689, 23710,
                23745, 23766, 23801, 23822, 23857, 23878, 23913, 23934,
                23969, 23990, 24025, 24046, 24081, 24102, 24137, 24158,
                24193, 24214, 24249, 24270, 24305, 24326, 24361, 24382,
                24417, 24438, 24473, 24494, 24529, 24550, 24585, 24606,
                24641, 24662, 24697, 24718, 24753, 24774, 24809, 24830,
                24865, 24886, 24921, 24942, 24977, 24998, 25033, 25054,
                25089, 25110, 25145, 25166, 25201, 25222, 25257, 25278,
                25313, 25334, 25369, 25390, 25425, 25446, 25481, 25502,
                25537, 25558, 25593, 25614, 25649, 25670, 25705, 25726,
                25761, 25782, 25817, 25838, 25873, 25894, 25929, 25950,
                25985, 26006, 26041, 26062, 26097, 26118, 26153, 26174,
                26209, 26230, 26265, 26286, 26321, 26342, 26377, 26398,
                26433, 26454, 26489, 26510, 26545, 26566, 2210, 26601
            };
            Dictionary<string, string> translations = new Dictionary<string, string>();
            // Steps by two: i = 0 reads 12062 as the key id and 12083 as the value id; i = 2 reads
            // 12118 and 12139.
            for (int i = 0; i < translationTextIds.Length; i += 2)
            {
                // Dictionary.Add throws on a null or duplicate key, so two key ids that resolve to
                // the same text make the whole static constructor fail.
                translations.Add(ZipPayloadReader.GetText(translationTextIds[i]), ZipPayloadReader.GetText(translationTextIds[i + 1]));
            }
            TextTranslations = translations;
            // InstallFolder and ExecutableName resolve the same id, so both start with the same
            // text.
            InstallFolder = ZipPayloadReader.GetText(31507);
            ExecutableName = ZipPayloadReader.GetText(31507);
            ConfigFileName = ZipPayloadReader.GetText(31524);
            // Empty strings rather than null let callers compare or concatenate without null
            // checks.
            LastError = string.Empty;
            MinimumVersion = VersionConstants.Default;
            TargetVersion = VersionConstants.Default;
            LastReport = string.Empty;
            SessionToken = string.Empty;
            UserDataPath = string.Empty;
        }

        /// <summary>
        /// Returns the first name containing ".zip" with everything up to and including its first
        /// '.' removed, so "Root.Pack.zip" gives "Pack.zip". IndexOf cannot return -1 here, because
        /// ".zip" itself contains a dot.
        /// </summary>
        public static string GetZipFileName()
        {
            string str = string.Empty;
            try
            {
                string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                for (int i = 0; i < resourceNames.Length; i++)
                {
                    // Contains is ordinal and case-sensitive, so ".ZIP" is missed and ".zip"
                    // matches anywhere in the name, not just at the end.
                    if (resourceNames[i].Contains(".zip"))
                    {
                        str = resourceNames[i].Substring(resourceNames[i].IndexOf('.') + 1);
                        break;
                    }
                }
            }
            catch
            {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Uses the same first-match scan as GetZipFileName but returns the name untrimmed.
        /// </summary>
        public static string GetZipFullName()
        {
            string str = string.Empty;
            try
            {
                string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                for (int i = 0; i < resourceNames.Length; i++)
                {
                    if (resourceNames[i].Contains(".zip"))
                    {
                        str = resourceNames[i];
                        break;
                    }
                }
            }
            catch
            {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Needs both ".zip" and "DP" anywhere in the name, case-sensitive, and the first match in
        /// GetManifestResourceNames order wins. A name that carries two tags, such as "DP" and
        /// "SW", is returned by both matching helpers.
        /// </summary>
        public static string GetDPZipFileFullName()
        {
            string str = string.Empty;
            try
            {
                string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                for (int i = 0; i < resourceNames.Length; i++)
                {
                    if (resourceNames[i].Contains(".zip") && resourceNames[i].Contains("DP"))
                    {
                        str = resourceNames[i];
                        break;
                    }
                }
            }
            catch
            {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Same scan as the DP variant, using the tag "GX".
        /// </summary>
        public static string GetGXZipFileFullName()
        {
            string str = string.Empty;
            try
            {
                string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                for (int i = 0; i < resourceNames.Length; i++)
                {
                    if (resourceNames[i].Contains(".zip") && resourceNames[i].Contains("GX"))
                    {
                        str = resourceNames[i];
                        break;
                    }
                }
            }
            catch
            {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Same scan as the DP variant, using the tag "SW".
        /// </summary>
        public static string GetSWZipFileFullName()
        {
            string str = string.Empty;
            try
            {
                string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                for (int i = 0; i < resourceNames.Length; i++)
                {
                    if (resourceNames[i].Contains(".zip") && resourceNames[i].Contains("SW"))
                    {
                        str = resourceNames[i];
                        break;
                    }
                }
            }
            catch
            {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Idle is the first member, so a StepState field that is never assigned reads as Idle.
        /// </summary>
        public enum StepState
        {
            Idle,
            Active,
            Paused,
            Finished
        }
    }
}

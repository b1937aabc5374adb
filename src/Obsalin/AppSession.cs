/*
 * Holds the mutable state of one collection run in a single object that outside code reads and
 * writes through public properties. The constructor gives every property a known start: strings
 * empty, lists new and empty, flags false, counters zero, paging and scrolling at 1, and the
 * target limit at 10. Callers can therefore read or append at once without null checks. SetData
 * later swaps in whole result and log lists and moves the timestamp, leaving the other state
 * alone. The class also carries static methods that each return one fixed string literal and do
 * not touch session state.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// Code and Name come straight from the constructor arguments, with no check for null or
        /// empty.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// LastProcess, SearchKeyword and Category start as empty strings rather than null, so
        /// string operations on them work on a fresh session.
        /// </summary>
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// TargetLimit defaults to 10 and is not range-checked here, so zero or negative values set
        /// by a caller are kept as they are.
        /// </summary>
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, so they count from one rather than zero.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }

        /// <summary>
        /// IsProcessing and IsStopScroll start false and are plain settable flags; any change made
        /// by one part of the program is seen by every other holder of the same session instance.
        /// </summary>
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        /// <summary>
        /// Cfg keeps the settings reference passed to the constructor as is; a null argument is
        /// accepted and stored.
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// Targets begins as an empty list owned by the session; nothing here limits its size
        /// against TargetLimit.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }

        /// <summary>
        /// Results and Logs begin as new empty lists, but SetData replaces them with the caller's
        /// own list objects, so afterwards the session and the caller share the same lists and a
        /// change by either side shows in both.
        /// </summary>
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        /// <summary>
        /// ListIds and ListIdsStr are two separate string lists, both empty at start; nothing in
        /// this class keeps them in step or removes duplicate entries.
        /// </summary>
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// The insert, update and ignore counters start at zero and change only through outside
        /// assignment; no method here increments or resets them.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        /// <summary>
        /// LastUpdate is always written in UTC, both at construction and in SetData, so any display
        /// in local time needs a conversion.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Assigns every property a starting value, so a new session never holds a null list or
        /// string unless a caller later assigns one. For example, a session built with code and
        /// name arguments reads Page 1, ScrollKe 1, TargetLimit 10 and three zero counters.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";

            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;
            Targets = new List<LeadTarget>();

            Results = new List<Lead>();
            Logs = new List<Log>();

            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            LastUpdate = DateTime.UtcNow;
        }
        /// <summary>
        /// Stores both arguments by reference with no copy and no null check, so passing null
        /// leaves Results or Logs null. Targets, ids, flags and counters are not touched.
        /// LastUpdate moves to the current UTC time even if the lists passed in are the same
        /// objects already held.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Each static method from here down takes no input, reads no session property, and returns
        /// its own fixed string literal on every call.
        /// </summary>
        public static string b5be1ab517b9df7dbbd7b6d74fe7b237() => "b8d348721648bbf3d14a095e13ea0120";

        public static string b80b9e3eab86709bbcbddfdef0890906() => "e6aa7a27a4ddb62e620f7f641530fd19";

        public static string b5980f5ad784a95a20435c7bb2cdf180() => "b8613b6bbd26e245fb414d11fb818b8f";

        public static string c11b2dba3b5324bdc689a08abb29745f() => "bcc509f516b08b94a0add875bab4d9be";

        public static string cfc2d40917128fe880779f59cf8ae2f7() => "b1e361660fe03fc9b0cf063bf48d654d";

        public static string beadeeb0e87e2222cb90c0be1c85bbb3() => "e350c742df1edf6113f29cd3cf2c949a";

        public static string bdc94c881bd9de81f86e52e85fc4fbbe() => "b58723becae36ab1cfd8b398d5bcb2e2";

        public static string bb0b3812308b148b2d824da0b0cbc346() => "bd4a5d82bb43f9417532ad2849c121be";

        public static string dd23fd46a9045f3998567563b8b654c3() => "b0ef64cd7c053cc28a16fe35b05bf058";

        public static string bcaff2e790aeee00cb9886ea72afbb1b() => "b03bbf3ba75e351ffde57de162cf10b3";

        public static string b4885b4b4bfc3b3d3ce0bea078b7e85e() => "bc76bb953bbe49f11a3a56fb962dbb72";

        public static string b5dd94df870fd9fdbfd82d409315573f() => "beeafe07a5a27599be65b5fafe5797c2";

        public static string b75be251c5ae8ae9e69be01c2c6fbbcd() => "e320594efbace5e9193a69586b7bb5fe";

        public static string b9a4ae42968e7d525b334b0ba1ada90d() => "d61ed7c11a40f66268ba1859a0bf504a";

        public static string ba842b4f08c8eba27ed3d6b5b5a4b0c0() => "e3a49c60fe955794c853cdd373b9ab81";

        public static string bee170143a2ef357d86d84c1123ab172() => "db19bfd3b92385d04c322b7fbae606d6";

        public static string b447e74f2409d49842bccfcf38455315() => "acc3bdc849df05c03243844ebe4bead4";

        public static string d57142263528be7c035143f5aee9b18c() => "a6fbe12887d83267387b16c515a3a20d";

        public static string b8ecabc1461bfa9617dbd1cca6896b28() => "c52665c245f78f8d4edc6d27adb7ec0a";

        public static string babaf3cbea45e50bce8baadebd42fd0d() => "b0608be14b6351ed0e301e26dbe3bd00";

        public static string cf81e9037aaae56e637a23a6a9e3a386() => "ba136a473cc697d01844bbbbbd70c86b";

        public static string bc5f1a729ca720d91b9584f9c9657875() => "b52525e84b6a4abfb657b8b3ee24cb0a";

        public static string ea01e5fd8e4d8832825acdd20eac5104() => "b4c0a167117e724ea40a6fc30b3d5c9c";

        public static string b7db818857bcf9fbb269e7bdf1862453() => "f3a93c1da118ca5fa1004cd2e4039231";

        public static string be7db9815ee5bc333b99098cbb1a428f() => "c472c062f5a445568b3f9416ab4842cf";

        public static string b22ca6ccb7d38b1c83771ba547cfa274() => "b78fb043f598147c43d086411e3abde3";

        public static string cf47575930ecf616e51aa2881aa436eb() => "b2b175f7fb373b7b27f35d5b9b2cb523";

        public static string d012d43b13901918bd9a1a71b92f9fb4() => "aeb5305584feb6aac256f612d79bf350";

        public static string caf86e32adbdd249c0a8593a84bc0fb3() => "bf5523c37682ceb3b3e8700877312502";

        public static string b8d3487ea78244d80ea802de0230ca76() => "eebf694aeaedffb0b110f5941d1cecdc";

        public static string b45cb77478c72bf806ab765d678b541f() => "b8b97331b5c6768dc3f8dbb0fe3ba67a";

        public static string b4eca2dc4e02bac5c466b46fe6d9654c() => "caa311c1d8aa66c1456f96d1ba33ef50";

        public static string b381190c2bccd10b7484402b712de8de() => "b0bb8fa6f46b24b626b054bb6ba39be3";

        public static string b4e1a444289a7c4cba952b9bdc9ffc3d() => "bd95c4773a26d131c97fab07b6aa5e11";

        public static string b6f732f7e7acf609ab871ed8bb723fba() => "aa6fd6a3f57326f22628b15f17ef9e5f";

        public static string b3e7df0c701e3f36bcbb1d34bb0f7d26() => "b6ced7b7f2b642de41b6002514dd6306";

        public static string b47cd475c461f953eb79c4db8bee686b() => "b9dd9e6403d5514d7d0bb40ebab4de76";

        public static string f76111bf1f0776a5204ced3466547106() => "fa1bb7ac7cd2b13998244fdb450e9acd";

        public static string f9035c9641544516248cd36c47a3f621() => "eac91a5532617e7a8477cc8f4b236c67";

        public static string b7af5bad8d581336fe3498140bbbb983() => "dcfb5eb8180d9f4488585a9dc1b7a2f8";

        public static string b5b02ef04e66ca106d209bbceaede751() => "afbc6bd2566063c04a94498ef0c4c7c8";

        public static string d735d454c8a7f1237c02394e812441a6() => "ba8a7c6a6fbeb123caf08bcbdc96b2b7";

        public static string bc1727b2dbf0bbbd6c5f08ce8a0c8550() => "ff92e42b71ae20d62a9526ce44253ad4";

        public static string dd32ad142fc13791ef533512c19bb2ac() => "daeea209bb85025ef0ed8a132fef4510";

        public static string bdbef11952bf9b02ea5db9009b52f791() => "b38db13e588ae8b5bbf61e3b8e009b76";

        public static string b323ca6f683e82bddb428a382cc223ba() => "b04cade7fbffc78517f030cedb11b297";

        /// <summary>
        /// Because these methods are static, they can be called without any AppSession instance,
        /// and their results never depend on Code, Name, Cfg or the run state.
        /// </summary>
        public static string b0bbaae767af47099ef61d71db193213() => "b0abd97d7b66f680f99f975f59bca731";

        public static string c5cec09c63a548d3769ce7b8043ba285() => "bf7a2cbba4af2aeaa5beddcbbbbf433d";

        public static string a6bb98395e1729e86a10c0b673e3f69a() => "b04dc0615530929db57243ff762bb0ac";

        public static string b4a86a2af4aa623b1f6b19483dcb8d9d() => "b9280ae519a2d19aec5e29b78e1727da";

        public static string b252ac68e07ac5cbb385fbfbb3087af5() => "b01546463bbaab2fedbd1dbc26017864";

        public static string b38c5cbb5ecd25263a6636a028d36b46() => "b5cb2df26c9296df15c76a6d4efbc7ec";

        public static string ec6ed6ae2de8f49f018a87e16d244db2() => "bc0098d6841bbcc042c9078cc9b90ebf";

        public static string d87e504e41f5d3b62b916004e30de588() => "be986e0e2b1b9aa46964c6508ad968fa";

        public static string bb285f8845bc3dc8bb9f9bdf6fc76fbe() => "bbb320bc6b787cbf88226937c0c836d4";

        public static string bea6fdd04adac9493303ae19c5ff552a() => "b56eae833e2a14bcb16861be0b3dd4b8";

        public static string c7583df88bfd1daa79bec1aa651ead58() => "c439d5455e5ce69401fe8a0a6d5dc29e";

        public static string cf478320359e178d4afd6c8e57f28355() => "b70304a36a40cb9138cff42f2a923d09";

        public static string bb417d829df9bfe186b4bb0801713f23() => "abd84c46de8eeb38c893a34e4623e5c6";

        public static string d21bd7c70706a49f81dfadfcf6f5370f() => "ad5d4999682bc0b7d3684ec61905805f";

        public static string e4c344fa8a130d2c199bceb967574c8e() => "b86916c61e4d4bbfbc5f2b8495c0b257";

        public static string f3081eb0ee39e7e98a41261ac2f20c88() => "f3a413768f2da25c335e81fe6382d633";

        public static string e949c14df92ccbf0cf83ac8f19fdaa7c() => "f43007a03dd85a7b3cc7741263f5d8b4";

        public static string faa8ee81639e76b4ea03cd0fb7966a1a() => "bea704b1f94018eab189e20b82b7146b";

        public static string b7eb61bdcdab74ed94a294db231d6384() => "bb307a7431bb0b65c08eecf1076c7dca";

        public static string fb7218d9dac59e6acee0d6b50ee0c4b7() => "b0dfc7ed6b55869ba11c28ac27b623f2";

        public static string bb1cbe0e966a3cef022253bd0a712299() => "b4aa9ac7e4dba9bab37c29a4843a73be";

        public static string bcab747cdb1d42112024f402b0bf0086() => "bd115ad8ad93337c692fce130196cffa";

        public static string bdb5bbc263ba442263bfb28d9df15698() => "b8a3ba23c20655af2f5023adbd351a0b";

        public static string dc157fc6e01704836bf3cb3f2b8f494f() => "b8feadca46f26e4f4d43806c1bdc2afd";

        public static string aac971e9f66476b3cc9978c106f02448() => "bcd3facca9cbb12664082263bb094813";

        public static string bc0f40b12abc5d4bb82a39fc3abb3b3d() => "ed9faedbe1bcc5d4d61f53be58c6b4eb";

        public static string b8430128676d467023d0261e4ab7e95e() => "a24f604db8899d940ccf81d2363577f7";

        public static string b4f6904bb8dede5f8eaddcc20a2a31ce() => "bab979093da7705dca026076f08b3b12";

        public static string fe01a69da11eaa9be1f7a694aa54caeb() => "e6b49407be4c2675b24e827a7b244f19";

        public static string efc6e2b37ec6603a5804992ac3cb7c95() => "c119e646db2a113cee6befd7d2655a7d";

        public static string b2b8efabb20db57d8378e60521f158b5() => "f779ea9ed075f4c7b26c5cbddba77b8e";

        public static string bbee2dfc420e7b0b099204c5e0abefc5() => "c3386b46b8ea1c913218cf5c495c5b98";

        public static string b865d766580db2b8c746bccd9557a997() => "e5a0bb5b1b10a4eaf631a056eb8b687c";

        public static string a88c734dcdda0a2f6f06483e9b96fbee() => "bdabb7dbfbb1f9eff68bd1c48a4460a0";

        public static string b95168b6ed8b6b997e1b1b6d9fb9b2a9() => "b181ab10cc2003eaa38dd1ba0603ab2d";

        public static string e133c09b4d141a7a3055962f289e3c9b() => "bc35287bfab3cdffceb33ed05ea6763f";

        public static string b1ab2671d8b08822cb92116f22d0a667() => "b04d813b2ebddca34a4bc17a3b31ee07";

        public static string b36998ebe7b4a4b8b00bf83410bc8212() => "b79ad289988f98ef71b5dc37d9f3b161";

        public static string bc762234363a3edcb0a2930d330db099() => "b09ab09117610226cbe992a7cea8a8a7";

        public static string bb0bb6694aeefb04469cb4ba2f4cd4ea() => "ba0ea5b35df43ec8a0adb5c93bb018bb";

        public static string bb1b3b29d9bbbbed8ca59ad1b268d6ad() => "d37aebc5ce74fd9e4e744bdb9a9ba06b";

        public static string bb849c6daf35939aacb33b58e49ae394() => "d87d7a6f444bf5b26a3236a680c7aa0d";

        public static string b5a0b9b40f26fcfd635593f22e8b53c3() => "b53cfb12c20dd1bf9b9c9bf1673ae61d";

        public static string b2a62a6753aedd7045516493b016bb04() => "e384eade49193d9974c36981c45bfb3e";

        public static string b5d21e6d28bbbb5a8bb919f8a3eddae5() => "bb8bc5d40b156947d23581f9212c7746";

        /// <summary>
        /// Like every method above it, this one always returns the same literal, unaffected by
        /// SetData or the constructor.
        /// </summary>
        public static string b5891d5fa71885ed91c59006a7f43771() => "b39ecb540e90c9b59e4b7a35ddbbf59b";
    }
}

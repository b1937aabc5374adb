/*
 * Models a marketplace user reply whose payload sits in a single data property. It also carries
 * static methods that each return a fixed literal.
 */
namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// The lowercase name lets a JSON object with a data field bind to it by name; it stays
        /// null until set.
        /// </summary>
        public OlxUserData data { get; set; }

        /// <summary>
        /// The empty constructor lets a deserializer create instances before filling data.
        /// </summary>
        public OlxUser() { }

        public static string bd89ee34a2d746534c99590cc4b6dc46() => "f12f71229948de4663b428007f0476d1";

        public static string b60b09354c1deec49e2dcb99527bc449() => "beab8ad14c2c807fdcc21e3fcf2ff1c1";

        public static string b338855aedd66e35355b07aefcc23ccb() => "bffa3b24269e6b8f36bf5e2d50f4d8d2";

        public static string bbdcbb137c44b3fb6dd03018bc18b0cc() => "ba0f1f5b6bbbbc0abb2b2f2ed68e5bef";

        public static string b55fd21b6ed49440bf4babe12db41384() => "bb30cb28bfc6d49d4c2bb830b7ab09a2";

        public static string b8a0f3b13d9956c87668053c5f1f1cd8() => "b92ca3c9abafb9150dd6e86ccd44d29b";
    }
}

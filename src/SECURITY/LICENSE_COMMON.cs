/*
 * Shared command words and reply texts for the license client and server; the client treats a
 * reply as success only when it starts with RESULT_OK. MODE chooses whether both sides wrap
 * messages in the seed-and-Base64 form.
 */
namespace SECURITY
{
    public class LICENSE_COMMON
    {
        public static string COMMAND_OPEN = "OPEN";
        public static string COMMAND_PING = "PING";
        public static string COMMAND_CLOSE = "CLOSE";
        public static string COMMAND_REFRESH = "REFRESH";

        public static string RESULT_OK = "OK";
        public static string RESULT_NO_LICENCE_FOUND = "NO LICENCE FOUND";
        public static string RESULT_LICENCE_EXPIRED = "LICENCE EXPIRED";
        public static string RESULT_TOO_MANY_USERS = "TOO MANY USERS";
        public static string RESULT_ERROR = "ERROR";
        public static string RESULT_EXCEPTION = "EXCEPTION";
        public static string RESULT_SESSION_NOT_OPEN = "SESSION NOT OPEN";

        public enum MODE
        {
            CLEAR = 0,
            ENCRYPTED = 1
        }
    }
}

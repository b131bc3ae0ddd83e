// Stand-in for the SoftwareRegister product registration library (the maker's activation, not
// available here): no registration key exists and none is made, so the check ALWAYS refuses.
namespace SoftwareRegister
{
    /// <summary>
    /// What is registered: the code and the product it is for
    /// </summary>
    public class RegisterInfo
    {
        public string code;
        public string software;
        public string newsletter;
        public string statistics;
    }

    /// <summary>
    /// The hardware id the stored registration code was given for
    /// </summary>
    public static class Utility
    {
        private static string hardwareId = "";

        public static void SetHardwareId(string id)
        {
            hardwareId = id ?? "";
        }

        public static string GetHardwareId()
        {
            return hardwareId;
        }
    }

    /// <summary>
    /// The registration check
    /// </summary>
    public static class frmRegisterKey
    {
        /// <summary>
        /// Returns the registration for info, or null when the product is not registered: always
        /// null here, whatever is passed, since no key can be checked or made.
        /// </summary>
        public static RegisterInfo GetRegistrationCode(RegisterInfo info, bool showIfNeeded)
        {
            return null;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Security.Cryptography;

namespace TSLog21Data
{
    public class USER : ITEM
    {
        /// <summary>
        /// Ordered by privilege, NONE to SYSTEM (the install user). YOURSELF and GROUP are the
        /// levels that may only look. The login-tab names are used only through TabLevel.
        /// </summary>
        public enum LEVEL
        {
            NONE = 0, USER, READER, CHECKOUT, WRITER, ADMINISTRATOR, SUPERADMINISTRATOR, SYSTEM,
            /// <summary>
            /// These are aliases, not new values: YOURSELF is USER and GROUP is READER, so ToString
            /// of either value may print the other name.
            /// </summary>
            YOURSELF = USER, GROUP = READER,
            /// <summary>
            /// The tab sets start at 100, clear of the privilege levels.
            /// </summary>
            USER_LOGBOOK = 100, USER_REPORT, USER_MANAGE, ADMIN, SEVAR
        }

        public static class ACCESS
        {
            // Below it users cannot edit or delete users.
            public const LEVEL MODIFY = LEVEL.ADMINISTRATOR;
        }

        // The sLevel* string naming each level.
        static readonly Dictionary<LEVEL, string> names = new Dictionary<LEVEL, string>
        {
            { LEVEL.USER, "sLevelStandard" }, { LEVEL.CHECKOUT, "sLevelAuditor" }, { LEVEL.WRITER, "sLevelAdvanced" },
            { LEVEL.ADMINISTRATOR, "sLevelAdministrator" }, { LEVEL.SUPERADMINISTRATOR, "sLevelSystem" }, { LEVEL.SYSTEM, "sLevelInstall" }
        };

        /// <summary>
        /// These are the privilege levels only, without aliases or tab sets; Level4String searches
        /// them.
        /// </summary>
        static readonly LEVEL[] levels =
        {
            LEVEL.NONE, LEVEL.USER, LEVEL.READER, LEVEL.CHECKOUT, LEVEL.WRITER, LEVEL.ADMINISTRATOR, LEVEL.SUPERADMINISTRATOR, LEVEL.SYSTEM
        };

        public string Login { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public LEVEL Level { get; set; }
        public bool Enabled { get; set; }
        public bool Deleted { get; set; }
        public DateTime Expiry { get; set; }
        public DateTime Last { get; set; }
        public byte[] Signature { get; set; }

        /// <summary>
        /// The login-tab set a level opens at login.
        /// </summary>
        public static LEVEL TabLevel(LEVEL level)
        {
            switch (level)
            {
                case LEVEL.USER:
                case LEVEL.READER:
                    return LEVEL.USER_REPORT;
                case LEVEL.CHECKOUT:
                    return LEVEL.USER_LOGBOOK;
                case LEVEL.WRITER:
                    return LEVEL.USER_MANAGE;
                case LEVEL.ADMINISTRATOR:
                    return LEVEL.ADMIN;
                case LEVEL.SUPERADMINISTRATOR:
                case LEVEL.SYSTEM:
                    return LEVEL.SEVAR;
                default:
                    return LEVEL.NONE;
            }
        }

        public static string String4Level(LEVEL level, ResourceManager rm)
        {
            string key;
            // Levels without an sLevel key (NONE, READER, the tab sets), or whose string is
            // missing, fall through to the lines below.
            string s = names.TryGetValue(level, out key) ? rm?.GetString(key) : null;
            if (!string.IsNullOrEmpty(s)) return s;
            // READER is spelled out because ToString of its value may give GROUP.
            return level == LEVEL.READER ? "READER" : level.ToString();
        }

        public static LEVEL Level4String(string text, ResourceManager rm)
        {
            // This is the reverse of String4Level over the privilege levels. Text that matches
            // nothing gives NONE, the enum default.
            return levels.FirstOrDefault(l => String4Level(l, rm) == text);
        }

        /// <summary>
        /// "salt:hash", PBKDF2 over the password.
        /// </summary>
        public static string HashPassword(string password)
        {
            // A fresh random 16-byte salt is used each time, so hashing one password twice gives
            // different strings. Use CheckPassword to compare, not string equality.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            return Convert.ToBase64String(salt) + ":" + Derive(password, salt);
        }

        static string Derive(string password, byte[] salt)
        {
            // PBKDF2 with HMAC-SHA256, 10000 iterations and a 32-byte key; null counts as the
            // empty password. Changing any of these makes stored hashes fail CheckPassword.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password ?? "", salt, 10000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        public bool CheckPassword(string password)
        {
            if (string.IsNullOrEmpty(Password)) return false;
            // Base64 never holds ':', so a well-formed value splits into exactly salt and key.
            string[] parts = Password.Split(':');
            if (parts.Length != 2) return false;
            try
            {
                // The key is derived again with the stored salt, and equal Base64 text means equal
                // keys.
                return Derive(password, Convert.FromBase64String(parts[0])) == parts[1];
            }
            catch (FormatException)
            {
                // Unreadable salt text counts as a wrong password instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// "" when a password is acceptable, else what is wrong with it.
        /// </summary>
        public static string PasswordEnforcement(string password)
        {
            // For example, "abcdefg1" passes, while "abcdefgh" fails for lack of a digit.
            if (password == null || password.Length < 8) return "The password must be at least 8 characters long.";
            if (!password.Any(char.IsLetter) || !password.Any(char.IsDigit)) return "The password must hold both letters and digits.";
            return "";
        }

        /// <summary>
        /// May the user see the fridge? An empty permission list means no limit.
        /// </summary>
        public bool Permitted(BindingList<PERMISSION> permissions, BRANCH b, FRIDGE f)
        {
            // One permission matching both the branch name and the fridge name is enough.
            return permissions.Count == 0 || permissions.Any(p => Permitted(p, b.Name, f.Name));
        }

        /// <summary>
        /// May the user see at least one of the branch's fridges?
        /// </summary>
        public bool Permitted(BindingList<PERMISSION> permissions, BRANCH b, BindingList<FRIDGE> fridges)
        {
            // A branch is visible when any of its fridges is.
            return permissions.Count == 0 || fridges.Any(f => Permitted(permissions, b, f));
        }

        public bool Permitted(PERMISSION p, string branch, string fridge)
        {
            // Only the names passed in are trimmed, with null counting as empty. p's values are
            // compared exactly and case-sensitively.
            return p.Branch == (branch ?? "").Trim() && p.Fridge == (fridge ?? "").Trim();
        }

        public override string ToString()
        {
            return Login;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace TSLog21Data
{
    /// <summary>
    /// A row of the audit trail. Constructing one does not store it: Database.Insert or AddTrace do.
    /// </summary>
    public class TRACE : ITEM
    {
        // Stored as numbers: append new actions at the end. 0 is no action.
        public enum ACTION
        {
            START = 1, END_OF_PROGRAM, EXIT, USER_LOGIN, USER_LOGOUT, FAILED_LOGIN, HACKED,
            INSERT, INSERTED, ADDED, UPDATE, UPDATED, MODIFIED, DELETE, DELETED, UNDELETED,
            ADD_ERROR, CHANGE_ERROR, ERROR, ERROR_MODIFIED, ADD_MODIFICATION, DELETE_MODIFICATION,
            CONFIGURATION, CONFIGURATION_CHANGE, CONFIGURATION_MODIFICATION, APPLICATION_OPTIONS_CHANGED,
            SETTINGS_ADD, SETTINGS_CHANGE, COMMANDS, COMMAND_SENT, GATEWAY_UPDATE, EVENT_VIEW,
            MAIL_SENDED, SMS_SENDED, REJECTED_DATA, Assigned, UnAssigned
        }

        // The strAction_* string naming each action.
        static readonly Dictionary<ACTION, string> names = new Dictionary<ACTION, string>
        {
            { ACTION.START, "PROGRAM_STARTED" }, { ACTION.END_OF_PROGRAM, "PROGRAM_ENDED" }, { ACTION.EXIT, "PROGRAM_ENDED" },
            { ACTION.USER_LOGIN, "LOGIN" }, { ACTION.USER_LOGOUT, "LOGOUT" }, { ACTION.FAILED_LOGIN, "LOGIN_FAILED" },
            { ACTION.HACKED, "HACKED_RECORD" }, { ACTION.INSERT, "INSERT" }, { ACTION.INSERTED, "INSERT" },
            { ACTION.ADDED, "INSERT" }, { ACTION.UPDATE, "UPDATE" }, { ACTION.UPDATED, "UPDATE" },
            { ACTION.MODIFIED, "UPDATE" }, { ACTION.DELETE, "DELETE" }, { ACTION.DELETED, "DELETE" },
            { ACTION.UNDELETED, "UNDELETE" }, { ACTION.ADD_ERROR, "INSERT" }, { ACTION.CHANGE_ERROR, "UPDATE" },
            { ACTION.ERROR, "PROGRAM_ERROR" }, { ACTION.ERROR_MODIFIED, "UPDATE" }, { ACTION.ADD_MODIFICATION, "INSERT" },
            { ACTION.DELETE_MODIFICATION, "DELETE" }, { ACTION.CONFIGURATION, "CONFIGURATION" },
            { ACTION.CONFIGURATION_CHANGE, "CONFIGURATION" }, { ACTION.CONFIGURATION_MODIFICATION, "CONFIGURATION" },
            { ACTION.APPLICATION_OPTIONS_CHANGED, "CONFIGURATION" }, { ACTION.SETTINGS_ADD, "CONFIGURATION" },
            { ACTION.SETTINGS_CHANGE, "CONFIGURATION" }, { ACTION.COMMANDS, "SENT_COMMAND" },
            { ACTION.COMMAND_SENT, "SENT_COMMAND" }, { ACTION.GATEWAY_UPDATE, "UPDATE" }, { ACTION.EVENT_VIEW, "EVENT_VIEWED" },
            { ACTION.MAIL_SENDED, "SENT_EMAIL" }, { ACTION.SMS_SENDED, "SENT_SMS" }, { ACTION.REJECTED_DATA, "PROGRAM_ERROR" },
            { ACTION.Assigned, "UPDATE" }, { ACTION.UnAssigned, "UPDATE" }
        };

        /// <summary>
        /// When is the local time at which the TRACE is built.
        /// </summary>
        public TRACE()
        {
            When = DateTime.Now;
        }

        public TRACE(ACTION action, string what) : this()
        {
            Action = action;
            What = what;
            // Before and After start empty, not null.
            Before = "";
            After = "";
        }

        public DateTime When { get; set; }
        public ACTION Action { get; set; }
        public string What { get; set; }
        public string Before { get; set; }
        public string After { get; set; }
        public int WId { get; set; }
        public string WName { get; set; }
        public int UId { get; set; }
        public string ULogin { get; set; }
        public bool Audited { get; set; }

        /// <summary>
        /// The localised name of an action; the action's own name when the strings lack it.
        /// </summary>
        public static string ActionString(ResourceManager rm, ACTION action)
        {
            string name;
            // An action missing from names, such as 0 or a cast number, looks up strAction_NONE.
            if (!names.TryGetValue(action, out name)) name = "NONE";
            // A null ResourceManager gives null here, so the enum name is returned.
            string s = rm?.GetString("strAction_" + name);
            // A missing or empty string falls back to the enum name, e.g. "MAIL_SENDED".
            if (string.IsNullOrEmpty(s)) return action.ToString();
            // Actions sharing a string keep their own name beside it, so the filter tells them apart.
            bool shared = names.Values.Count(n => n == name) > 1;
            // INSERTED shares "INSERT" with four other actions, so it shows the string followed by
            // "(INSERTED)". INSERT itself shows the bare string because its name equals the key.
            // An unshared name such as LOGIN also shows the bare string.
            return shared && name != action.ToString() ? s + " (" + action.ToString() + ")" : s;
        }
    }
}

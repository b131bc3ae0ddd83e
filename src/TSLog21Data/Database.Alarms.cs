using System.ComponentModel;

namespace TSLog21Data
{
    // Alarm recipients, groups, subscriptions and shifts.
    public abstract partial class Database
    {
        /// <summary>
        /// The alarm users in a group, soft-deleted ones left out.
        /// </summary>
        public BindingList<ALARM_USER> AlarmGroupUsers(int groupId)
        {
            return Select<ALARM_USER>("WHERE `Deleted` = 0 AND `Id` IN (SELECT `UId` FROM `ALARM_GROUP_USER` WHERE `GId` = @g) ORDER BY `Name`", "@g", groupId);
        }

        /// <summary>
        /// The groups an alarm user belongs to, soft-deleted ones left out.
        /// </summary>
        public BindingList<ALARM_GROUP> AlarmGroupsUser(int alarmUserId)
        {
            return Select<ALARM_GROUP>("WHERE `Deleted` = 0 AND `Id` IN (SELECT `GId` FROM `ALARM_GROUP_USER` WHERE `UId` = @u) ORDER BY `Name`", "@u", alarmUserId);
        }

        public bool RemoveUserFromGroup(int groupId, int alarmUserId)
        {
            return Execute("DELETE FROM `ALARM_GROUP_USER` WHERE `GId` = @g AND `UId` = @u", "@g", groupId, "@u", alarmUserId) > 0;
        }

        /// <summary>
        /// The subscriptions of an alarm group or alarm user.
        /// </summary>
        public BindingList<ALARM_MUSK> AlarmMusks(ALARM_MUSK.DESTINATION destination, int destinationId)
        {
            return Select<ALARM_MUSK>("WHERE `Destination` = @d AND `DestinationId` = @id ORDER BY `Id`", "@d", destination, "@id", destinationId);
        }

        public BindingList<ALARM_SHIFT> AlarmUserShifts(int alarmUserId)
        {
            return Select<ALARM_SHIFT>("WHERE `AUId` = @u ORDER BY `Id`", "@u", alarmUserId);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;

namespace TSLog21Data
{
    // Part 2 of the data library: branches, fridges, profiles, readings, non-conformities, nodes,
    // gateways, events and the alarm list. Soft-deleted branches and profiles are left out of the
    // lists that the program re-reads after deleting one.
    public abstract partial class Database
    {
        #region Branches, fridges, profiles

        public BindingList<BRANCH> Branches
        {
            get { return Select<BRANCH>("WHERE `Deleted` = 0 ORDER BY `Name`"); }
        }

        // all fridges, deleted ones included
        public BindingList<FRIDGE> Fridges()
        {
            return Select<FRIDGE>("ORDER BY `Name`");
        }

        public BindingList<FRIDGE> Fridges(BRANCH b, bool includeDeleted)
        {
            return Select<FRIDGE>("WHERE `BId` = @b" + (includeDeleted ? "" : " AND `Deleted` = 0") + " ORDER BY `Name`", "@b", b.Id);
        }

        public BindingList<PROFILE> Profiles
        {
            get { return Select<PROFILE>("WHERE `Deleted` = 0 ORDER BY `Name`"); }
        }

        /// <summary>
        /// The profile of a fridge, even a deleted one; null if none.
        /// </summary>
        public PROFILE Profile(FRIDGE f)
        {
            return Select<PROFILE>("WHERE `Id` = @p", "@p", f.PId).FirstOrDefault();
        }

        /// <summary>
        /// The profiles a fridge can be analysed with: the live ones and its own.
        /// </summary>
        public BindingList<PROFILE> FridgeProfiles(FRIDGE f)
        {
            return Select<PROFILE>("WHERE `Deleted` = 0 OR `Id` = @p ORDER BY `Name`", "@p", f.PId);
        }

        /// <summary>
        /// Ids of the live fridges that use the profile.
        /// </summary>
        public List<int> ProfileIsUsed(PROFILE p)
        {
            return Select<FRIDGE>("WHERE `PId` = @p AND `Deleted` = 0", "@p", p.Id).Select(f => f.Id).ToList();
        }

        /// <summary>
        /// The name a profile takes when deleted: "" (unchanged) unless a deleted profile already
        /// bears it, else the name with the first free " (n)".
        /// </summary>
        public string DeletedName(PROFILE p)
        {
            List<string> names = Select<PROFILE>("WHERE `Deleted` = 1 AND `Id` <> @p", "@p", p.Id).Select(x => x.Name).ToList();
            if (!names.Contains(p.Name)) return "";
            int n = 2;
            while (names.Contains(p.Name + " (" + n + ")")) n++;
            return p.Name + " (" + n + ")";
        }

        public DATALOGGER Datalogger(FRIDGE f)
        {
            return Select<DATALOGGER>("WHERE `FId` = @f ORDER BY `Id` DESC LIMIT 1", "@f", f.Id).FirstOrDefault();
        }

        #endregion
        #region Readings, non-conformities

        /// <summary>
        /// Readings of a fridge from..to, oldest first.
        /// </summary>
        public BindingList<RECORDING> Recordings(FRIDGE f, DateTime from, DateTime to)
        {
            return Select<RECORDING>("WHERE `FId` = @f AND `When` BETWEEN @from AND @to ORDER BY `When`", "@f", f.Id, "@from", from, "@to", to);
        }

        public BindingList<ERROR> Errors(FRIDGE f)
        {
            return Select<ERROR>("WHERE `FId` = @f ORDER BY `When`", "@f", f.Id);
        }

        #endregion
        #region Nodes

        /// <summary>
        /// The node sensor of a fridge; null if none.
        /// </summary>
        public NODE Node(int fridgeId)
        {
            return Select<NODE>("WHERE `FId` = @f ORDER BY `Id` LIMIT 1", "@f", fridgeId).FirstOrDefault();
        }

        /// <summary>
        /// The sensors of a node.
        /// </summary>
        public BindingList<NODE> NodesByUId(string uid)
        {
            return Select<NODE>("WHERE `UId` = @u ORDER BY `Sensor`", "@u", uid);
        }

        #endregion
        #region Events, alarms

        public BindingList<EVENT> Events(DateTime from, DateTime to)
        {
            return Select<EVENT>("WHERE `When` BETWEEN @from AND @to ORDER BY `When`", "@from", from, "@to", to);
        }

        /// <summary>
        /// The current alarms of the live fridges: readings since from beyond their profile's
        /// limits (one alarm a channel, at its last such reading), and no reading after
        /// noDataBefore (MinValue: not checked). Texts come from rm.
        /// </summary>
        public List<Alarm> UpdateAlarm(ResourceManager rm, DateTime from, DateTime noDataBefore)
        {
            List<Alarm> alarms = new List<Alarm>();
            foreach (BRANCH b in Branches)
            {
                foreach (FRIDGE f in Fridges(b, false))
                {
                    if (noDataBefore != DateTime.MinValue)
                    {
                        object last = Scalar("SELECT MAX(`When`) FROM `RECORDING` WHERE `FId` = @f", "@f", f.Id);
                        if (last == null)
                            alarms.Add(new Alarm(noDataBefore, b, f, rm.GetString("strAlarmNoData")));
                        else if ((DateTime)last < noDataBefore)
                            alarms.Add(new Alarm((DateTime)last, b, f, rm.GetString("strAlarmNoDataInTime")));
                    }

                    PROFILE p = Profile(f);
                    if (p == null) continue;
                    BindingList<RECORDING> readings = Recordings(f, from, DateTime.Now);
                    if (f.Temperature)
                        Limits(alarms, b, f, readings, RECORDING.CHANNEL_TEMPERATURE, p.AbsoluteMin, p.AbsoluteMax,
                            rm.GetString("strAlarmAboveAbsMin"), rm.GetString("strAlarmOverAbsMax"), rm.GetString("strAlarmOutRange"));
                    if (f.Humidity)
                        Limits(alarms, b, f, readings, RECORDING.CHANNEL_HUMIDITY, p.HMin, p.HMax,
                            rm.GetString("strHAlarmAboveAbsMin"), rm.GetString("strHAlarmOverAbsMax"), rm.GetString("strHAlarmOutRange"));
                    if (f.DeltaPressure)
                        Limits(alarms, b, f, readings, RECORDING.CHANNEL_DELTAPRESSURE, p.PMin, p.PMax,
                            rm.GetString("strPAlarmBelowMin"), rm.GetString("strPAlarmAboveMax"), rm.GetString("strPAlarmOutRange"));
                }
            }
            return alarms;
        }

        // One alarm for a channel's readings below low and/or above high, at the last of them
        static void Limits(List<Alarm> alarms, BRANCH b, FRIDGE f, BindingList<RECORDING> readings, int channel,
            double low, double high, string below, string over, string both)
        {
            RECORDING last = null;
            bool isBelow = false, isOver = false;
            foreach (RECORDING r in readings)
            {
                double v = r.What[channel];
                if (v < low) isBelow = true;
                else if (v > high) isOver = true;
                else continue;
                last = r;
            }
            if (last != null) alarms.Add(new Alarm(last.When, b, f, isBelow && isOver ? both : isBelow ? below : over));
        }

        #endregion
    }
}

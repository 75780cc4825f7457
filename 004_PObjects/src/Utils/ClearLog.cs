/*
 * Deletes old log entries level by level. Each level's retention in days comes from the shared
 * program settings, and now minus that many days is passed to DM as the cut-off.
 */
using System;

namespace PObjects.Utils
{
    internal class ClearLog
    {
        DM dm;
        public void Clear(){
            dm = DM.getInstance();
            SettingProgram setting = SettingProgram.Setting;

            clearLog(setting.fatal, "Fatal");
            clearLog(setting.error, "Error");
            clearLog(setting.warning, "Warning");
            clearLog(setting.information, "Information");
            clearLog(setting.debug, "Debug");
        }
        
        private void clearLog(int day, string Level) {
            // Zero or a negative day count keeps every entry of that level.
            if (day > 0) {
                DateTime DateDel = DateTime.Now - TimeSpan.FromDays(day); //сегодняшний день минус количество дней
                dm.DeleteLog(Level, DateDel);
            }
        }
    
    }
}

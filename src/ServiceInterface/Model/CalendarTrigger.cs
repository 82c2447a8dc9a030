/*
 * Plain data holders: a trigger with a start time, an enabled flag and a Schedule, where Schedule
 * is an empty abstract base.
 */
using System;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class CalendarTrigger
    {
        public DateTime StartBoundary;
        public bool Enabled;
        public Schedule Schedule;
    }

    public abstract class Schedule
    {
        
    }
}

using System;

namespace Catering
{
    /// <summary>
    /// A standard event name with its usual times of day, as catering.FillEventTimesList reads
    /// them from EventNames.
    /// </summary>
    public class EventTimes
    {
        public string eventName;
        public TimeSpan startTime;
        public TimeSpan endTime;

        public EventTimes(string eventName, TimeSpan startTime, TimeSpan endTime)
        {
            this.eventName = eventName;
            this.startTime = startTime;
            this.endTime = endTime;
        }
    }
}

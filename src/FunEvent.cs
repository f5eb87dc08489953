/*
 * Copies one function event from the shared in-memory table into plain properties, with its
 * effective rate per plate worked out once at construction, so later edits to the row or its
 * expenses do not reach the object.
 */
using System;
namespace Catering
{
    public class FunEvent
    {
        public long FunEventsID { get; set; }
        public long OrderID { get; set; }
        public DateTime EventDate { get; set; }
        public string EventName { get; set; }
        public long Guests { get; set; }
        public long MenuID { get; set; }
        public long RatePerPlate { get; set; }
        public double CalculatedRate { get; set; }
        /// <summary>
        /// RatePerPlate plus the expenses marked to be adjusted in it, so it can exceed
        /// RatePerPlate.
        /// </summary>
        public double EffectiveRate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public FunEvent(long eventID)
        {
            // An ID missing from the table leaves e null and the next line throws.
            CateringDataSet.FunctionEventsRow e = catering.fnEvents.FindByFunEventsID(eventID);
            FunEventsID = e.FunEventsID;
            OrderID = e.OrderID;
            EventDate = e.EventDate;
            EventName = e.EventName;
            Guests = e.Guests;
            MenuID = e.MenuID;
            RatePerPlate = e.RatePerPlate;
            CalculatedRate = e.CalculatedRate;
            EffectiveRate = catering.GetEffectiveRatePerPlate(eventID);
            StartTime = e.StartTime;
            EndTime = e.EndTime;
        }
    }
}

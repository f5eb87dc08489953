/*
 * Plain data holder for one event: its date and times, name, guest count, menu, per-plate rate and
 * menu item list.
 */
using System;
using System.Collections.Generic;

namespace Catering
{
	public class EventDetails
	{
		public DateTime eventDate;
		public string eventName;
		public long totalGuests;
		public List<EventMenuItemInfo> menuItemInfoList;
		public long ratePerPlate;
		public long menuID;
		public DateTime startTime;
		public DateTime endTime;
	}
}

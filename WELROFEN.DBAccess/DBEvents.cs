using System;
using System.Diagnostics;

namespace WELROFEN.DBAccess
{
	/// <summary>
	/// An error event of a data access layer (a failed number draw, an unreadable column). Raise
	/// writes it to the trace listeners with its event id and the layer that raised it.
	/// </summary>
	public class DBEvents
	{
		/// <summary>
		/// The event for message, raised by sender with eventId.
		/// </summary>
		public DBEvents(string message, DataAccessLayer sender, int eventId)
		{
			Message = message;
			Sender = sender;
			EventId = eventId;
		}

		/// <summary>
		/// What happened.
		/// </summary>
		public string Message { get; private set; }

		/// <summary>
		/// The layer that raised the event.
		/// </summary>
		public DataAccessLayer Sender { get; private set; }

		/// <summary>
		/// The event number.
		/// </summary>
		public int EventId { get; private set; }

		/// <summary>
		/// Writes the event to the trace listeners.
		/// </summary>
		public void Raise()
		{
			Trace.TraceError("{0} event {1}: {2}", Sender != null ? Sender.GetType().Name : "DBAccess", EventId, Message);
		}
	}
}

/*
 * Carries the data for an appointment: customer, vehicle, storage answer, service packages, time
 * range, location and meeting point, remarks, and reminder and reservation flags. Appointment
 * derives from it and adds AppointmentID and ExternalAppointmentID.
 */
using System;
using System.Collections.Generic;

namespace CyleDor.DORTADOR.API
{
	public class NewAppointment
    {
		public CustomerData CustomerData { get; set; }
		public VehicleData VehicleData { get; set; }
		public MountingPartnerStorageInfo MountingPartnerStorageInfo { get; set; }
		public List<ServicePackage> ServicePackages { get; set; }
		public DateTime Begin { get; set; }
		public DateTime End { get; set; }
		public bool IsReservation { get; set; }
		public bool UseEmailReminder { get; set; }
		public bool UseSMSReminder { get; set; }
		public long? LocationID { get; set; }
		public long? MeetingPointID { get; set; }
		public string Remarks { get; set; }
		public string Subject { get; set; }

	}
}

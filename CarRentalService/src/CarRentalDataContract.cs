/*
 * Serializable pair of car and customer IDs; only the DataMember properties, not their backing
 * fields, get serialized.
 */
using System.Runtime.Serialization;

namespace CarRentalService
{
	[DataContract]
	public class CarRentalDataContract
	{
		string carId;
		string customerId;

		[DataMember]
		public string CarId { get => carId; set => carId = value; }
		[DataMember]
		public string CustomerId { get => customerId; set => customerId = value; }
	}
}

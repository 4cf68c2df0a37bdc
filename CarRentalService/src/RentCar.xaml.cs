/*
 * Code-behind for the RentCar workflow, which Program hands to WorkflowServiceHost as the service
 * it hosts.
 */
namespace CarRentalService
{
	public partial class RentCar
	{
		public RentCar()
		{
			InitializeComponent();
		}
	}
}

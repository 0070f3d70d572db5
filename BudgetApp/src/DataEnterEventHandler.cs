/*
 * Declares the handler shape for events that carry a DataEventArgs payload.
 */
namespace BudgetApp
{
	public delegate void DataEnterEventHandler(object sender, DataEventArgs e);
}

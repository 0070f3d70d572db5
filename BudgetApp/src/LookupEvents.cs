using System;

namespace BudgetApp
{
	public delegate void LookupEventHandler(object sender, LookupEventArgs e);

	//	Create an EventWrapper Class to handle the LookupEvent calls for the UserControl
	public class LookupEventWrapper
	{
		public event LookupEventHandler OnLookupEvent;
	
		/// <summary>
		/// The args are sent with message left null.
		/// </summary>
		public void Changed(object sender)
		{
			LookupEventArgs e = new LookupEventArgs();
			// Without subscribers the event is null, and this check keeps raising it from
			// throwing.
			if(OnLookupEvent != null)
			{
				OnLookupEvent(sender, e);	//notify the subscribers the event is happening
			}
		}
	}
	
	public class LookupEventArgs : System.EventArgs
	{
		public string message;
	}
}

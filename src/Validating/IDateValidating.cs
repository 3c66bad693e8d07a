/*
 * Contract for a date check that can cancel an event and optionally show a message.
 */
namespace Hand.Fendevio.Hotei37.Validating
{
	internal interface IDateValidating
	{
		void DateValidating(System.ComponentModel.CancelEventArgs e , bool isShowMessage);
		bool IsFormValidating{get;set;}
	}
}

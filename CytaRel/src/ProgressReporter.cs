/*
 * Form implementing IProgressReporter whose virtual message methods do nothing here and can be
 * overridden by subclasses.
 */
namespace CytaRel
{
	public class ProgressReporter : System.Windows.Forms.Form, IProgressReporter
	{
		public const int REPORT_LINE_DISTANCE = 5000;
		public int lastReportedLine;

		public virtual void addMessage(string message)
		{
		}

		public virtual void setLastMessage(string message)
		{
		}
	}
}

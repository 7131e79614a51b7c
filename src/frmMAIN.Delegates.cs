/*
 * Declares five delegate types for frmMAIN, each taking one string, used to get text from another
 * thread shown on the form.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace VelmeRix 
{
	public partial class frmMAIN : System.Windows.Forms.Form 
	{   
	//To display data from thread, need a delegate
		private delegate void settextcallback(string text);
		private delegate void mifaresettextcallback(string text);
		private delegate void GemCoresettextcallback(string text);
		private delegate void GemCoreMemtextcallback(string text);
		private delegate void GemCoreTStextcallback(string text);
	}
}

/*
 * Adds a public grace_message text field to report_, starting empty.
 */
namespace TimeWork
{
    public partial class report_
    {
        public string grace_message = "";
 
   
    }
}

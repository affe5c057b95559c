/*
 * Contract for sending an alarm, configured through a connection string and message text.
 */
namespace WatcherCommons.Interfaces 
{
    public interface IAlarmChannel
    {
        void Initialice();
        void SendAlarm();

        string ConnectionString
        {
            get;
            set;
        }
        string MessageText
        {
            get;
            set;
        }
    }
}

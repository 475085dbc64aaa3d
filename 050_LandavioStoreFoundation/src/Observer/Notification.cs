namespace Landavio.Store.Foundation.Observer
{
    /// <summary>
    /// The notification the facade builds for each SendNotification call.
    /// </summary>
    public class Notification : INotification
    {
        private readonly string m_name;
        private readonly object m_body;

        public Notification(string name, object body)
        {
            m_name = name;
            m_body = body;
        }

        public string Name
        {
            get { return m_name; }
        }

        public object Body
        {
            get { return m_body; }
        }
    }
}

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// One-key retrieve: as one-key send, for the screens the user may retrieve to (their F07 right); what the
    /// scales hold comes back into each type's default folder 0, the folder cleared first if asked.
    /// </summary>
    public class ctlOneKeyRecoverMain : ctlOneKeySendMain
    {
        public ctlOneKeyRecoverMain()
        {
            m_transType = 2;
            m_function = "F07";
            m_caption = "ui_common_retrieve";
        }
    }
}

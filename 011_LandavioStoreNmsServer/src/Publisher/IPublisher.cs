namespace Landavio.Store.NmsServer.Publisher
{
//
// Interface that all publisher specific to their publishers must obey.
//
    public interface IPublisher
    {
        /// <summary>
        /// Each implementation casts the argument itself, and what it expects varies by publisher.
        /// </summary>
        void Publish(object scale);
    }
}

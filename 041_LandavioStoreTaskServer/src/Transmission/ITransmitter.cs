/*
 * Contract for sending, deleting and retrieving the data of a TransExec, and for transmitting by
 * task id; each call returns a bool.
 */
namespace Landavio.Store.TaskServer.Transmission
{
    using Landavio.Store.Domain.Entity;

    public interface ITransmitter
    {
        bool Send(TransExec exec);

        bool Delete(TransExec exec);

        bool Retrieve(TransExec exec);

        bool Transmit(string xmlTaskId);
    }
}

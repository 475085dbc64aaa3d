/*
 * Contract that finds scales and returns them as a list of Scale entities.
 */
namespace Landavio.Store.TaskServer.ScaleDetection
{
    using Landavio.Store.Domain.Entity;
    using System.Collections.Generic;

    public interface IScaleDetector
    {
        IList<Scale> DetectScale();
    }
}

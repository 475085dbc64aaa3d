/*
 * Contract for looking up a preview object by data type, folder number and data number.
 */
namespace Landavio.Store.Service
{
    public interface IPreviewService
    {
        object FindPreview(string dataType, int folderNo, object dataNo);
    }
}

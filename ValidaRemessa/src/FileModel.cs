/*
 * Holds a single field layout, created when the model is constructed.
 */
namespace ValidaRemessa
{
    class FileModel
    {
        Layout layout;

        public FileModel()
        {
            layout = new Layout();
        }

    }
}

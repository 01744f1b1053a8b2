
/*
 * Declares ModelExporter, whose Export method accepts a Model and returns without producing any
 * output.
 */
namespace Brick
{
    public class ModelExporter
    {
        public void Export(Model model)
        {

        }
    }
}

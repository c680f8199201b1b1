/*
 * An empty internal class whose constructor does nothing; it holds no fields or methods.
 */
namespace Addon_Creator_Vehicles.UI
{
    internal class comboBox1
    {
        public comboBox1()
        {
        }
    }
}

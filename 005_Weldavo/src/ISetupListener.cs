/*
 * Callback contract receiving a uint mask through setupChanged.
 */
namespace Weldavo
{
    public interface ISetupListener
    {
        void setupChanged(uint mask);
    }
}

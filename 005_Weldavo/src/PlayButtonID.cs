/*
 * Identifies the Play, Rewind and Stop buttons, implicitly numbered 0 to 2.
 */
namespace Weldavo
{
    enum PlayButtonID
    {
        Play, Rewind, Stop
    }
}

/*
 * Chooses time-lapse or event playback; TimeLapse, value 0, is the default.
 */
namespace Weldavo
{
    public enum PlaybackMode
    {
        TimeLapse, Event
    };
}

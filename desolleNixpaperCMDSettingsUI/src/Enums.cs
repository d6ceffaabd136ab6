/*
 * Defines enums for service restart outcomes, service availability and an area's edge position.
 */
namespace de.solleNix.paperCMD.Settings.UI
{
    public enum RestartResult
    {
        /// <summary>
        /// As the first member, Error has value zero, so an unset RestartResult reads as Error.
        /// </summary>
        Error,
        Restarted,
        Disabled,
        ServiceNotFound
    }

    public enum ServiceStatus
    {
        NotFound,
        Disabled,
        Available
    }

    public enum AreaPosition
    {
        Top,

        Right,

        Bottom,

        Left
    }
}

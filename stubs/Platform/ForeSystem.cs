// Stand-in for the platform's ForeSystem interop namespace: only the type that KeFore names.
namespace Dorlalix.P5.Interop.ForeSystem
{
    /// <summary>
    /// A day of the week; no member is named in this part of the program.
    /// </summary>
    public enum CalendarDayOfWeek { }
}

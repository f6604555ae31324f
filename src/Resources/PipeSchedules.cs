/*
 * Names three pipe schedules for callers to pick from: S40, S80 and Std.
 */
namespace BelneLia.EquipmentAnalysis.Resources
{
    public enum PipeSchedule
    {
        S40,
        S80,
        Std
    }
}

/*
 * Stroke phases; PerformanceMonitor acts on Drive and Recovery only.
 */
namespace Conconi
{
    public enum StrokePhase
    {
        Catch,
        Drive,
        Dwell,
        Recovery
    }
}

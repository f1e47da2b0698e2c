/*
 * Installation-type enum used to tag metrics; only PerUser is defined.
 */
namespace Box.Metrics.Reporter.Metrics
{
    public class Metric
    {
        public enum InstalationTypes
        {
            PerUser
        }
    }
}

using BIUtilities.Publish.PasDataObjects;

namespace BIUtilities.Publish
{
    /// <summary>
    /// One analytic server page found by <see cref="ProclarityAnalyticServerDeployUtility"/>, with
    /// its library, book and path ("Library\Book\Page").
    /// </summary>
    public class PasReportDetails
    {
        public string PagePath { get; set; }
        public Library Library { get; set; }
        public Book Book { get; set; }
        public BookElement BookElement { get; set; }
    }
}

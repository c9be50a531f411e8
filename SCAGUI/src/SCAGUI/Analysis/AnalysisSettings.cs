namespace SCAGUI.Analysis
{
    /// <summary>
    /// What one analysis run is told: whether only errors are reported, and the folder that holds
    /// the "Library definitions" folder.
    /// </summary>
    public class AnalysisSettings
    {
        public bool ShowOnlyErrors { get; set; }
        public string ApplicationPath { get; set; }
    }
}

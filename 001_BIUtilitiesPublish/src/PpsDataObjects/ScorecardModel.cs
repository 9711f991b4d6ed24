/*
 * Bundles the monitoring service's dashboards, scorecards, KPIs, report views, data sources and
 * indicators into one object that XmlSerializer can write and read as a single ScorecardModel
 * element. Each array sits behind a plain property with no checks, and any array the serializer
 * finds no element for stays null.
 */
namespace BIUtilities.Publish.PpsDataObjects
{
	using System.Xml.Serialization;
	using System;

	/// <summary>
	/// The XmlInclude list tells XmlSerializer which derived property types may appear where a
	/// base-typed value is declared; a derived type missing from this list makes serialization
	/// throw.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyDateRange))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyPercent))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyListItem))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyDecimal))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyUser))]
	[XmlRoot(Namespace = "http://www.microsoft.com/performancepoint/scorecards", ElementName = "ScorecardModel")]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyBool))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyDate))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyHyperlink))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyHyperlink2))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyInteger))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyLinkBase))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyList))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyLongText))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyMoney))]
	[XmlInclude(typeof(PpsMonitoringWebService.BpmPropertyText))]
	public class ScorecardModel
	{
		/// <summary>
		/// The properties store and return these arrays by reference, so a caller who changes an
		/// array it set or got changes the model too.
		/// </summary>
		private PpsMonitoringWebService.Dashboard[] _dashboards;
		private PpsMonitoringWebService.Scorecard[] _scorecards;
		private PpsMonitoringWebService.Kpi[] _kpis;
		private PpsMonitoringWebService.ReportView[] _reportViews;
		private PpsMonitoringWebService.DataSource[] _dataSources;
		private PpsMonitoringWebService.Indicator[] _indicators;

		public PpsMonitoringWebService.Dashboard[] DashboardsInWorkspace
		{
			get { return _dashboards; }
			set { _dashboards = value; }
		}

		public PpsMonitoringWebService.Scorecard[] ScorecardsInWorkspace
		{
			get { return _scorecards; }
			set { _scorecards = value; }
		}

		public PpsMonitoringWebService.Kpi[] KpisInWorkspace
		{
			get { return _kpis; }
			set { _kpis = value; }
		}

		public PpsMonitoringWebService.ReportView[] ReportViewsInWorkspace
		{
			get { return _reportViews; }
			set { _reportViews = value; }
		}

		public PpsMonitoringWebService.DataSource[] DataSourcesInWorkspace
		{
			get { return _dataSources; }
			set { _dataSources = value; }
		}

		public PpsMonitoringWebService.Indicator[] IndicatorsInWorkspace
		{
			get { return _indicators; }
			set { _indicators = value; }
		}

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create the object while
		/// reading, and it leaves all six arrays null.
		/// </summary>
		public ScorecardModel()
		{
		}
	}
}

/*
 * Bounds a report by ReportStartTime and ReportEndTime and records which IReportFilterCategoryType
 * filter applied to it.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IReportIntervalType {
        
        System.DateTime ReportStartTime {
            get;
            set;
        }

        System.DateTime ReportEndTime {
            get;
            set;
        }

        IReportFilterCategoryType ReportFilterCategory {
            get;
            set;
        }
    }
}

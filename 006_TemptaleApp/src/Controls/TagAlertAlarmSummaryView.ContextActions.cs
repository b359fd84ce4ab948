using TemptaleApp.Services;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmSummaryView
{
    public partial class TT_Tag_Detail_SummaryViewContextActions
    {
        /// <summary>
        /// Does nothing when detailBox is null.
        /// </summary>
        public void EditIconClicked()
        {
            detailBox?.Value.EditOriginatorNoteCommand.Execute(null);
        }
    }
}

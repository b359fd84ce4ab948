using TemptaleApp.Services;

namespace TemptaleApp.Controls;

public partial class TagAlertAlarmSummaryView
{
    public partial class TT_Tag_Detail_SummaryViewContextActions
    {
        /// <summary>
        /// Does nothing when obj is null.
        /// </summary>
        public void EditIconClicked()
        {
            obj?.Value.EditOriginatorNoteCommand.Execute(null);
        }
    }
}

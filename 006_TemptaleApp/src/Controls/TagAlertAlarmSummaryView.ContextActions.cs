using TemptaleApp.Controls.Pages;
using TemptaleApp.Extensions;
using TemptaleApp.Model;
using TemptaleApp.Services;
using static STMPL_View_8.Controls.Pages.DocumentTabPage;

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

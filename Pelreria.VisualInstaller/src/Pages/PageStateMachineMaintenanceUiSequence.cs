/*
 * Supplies PagesStateMachine with the XPath of the MaintenanceUiSequence node, so its pages follow
 * that configured maintenance sequence.
 */
namespace Pelreria.VisualInstaller.Pages
{
    public class PageStateMachineMaintenanceUiSequence : PagesStateMachine
    {
        public PageStateMachineMaintenanceUiSequence(MainWindowViewModel mainWindowViewModel)
            :base(mainWindowViewModel)
        {
        }

        protected override string GetSequenceBaseNodeName()
        {
            return "/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/ns:MaintenanceUiSequence";
        }
    }
}

/*
 * Supplies PagesStateMachine with the XPath of the InstallUiSequence node, so its pages follow
 * that configured sequence.
 */
namespace Pelreria.VisualInstaller.Pages
{
    public class PageStateMachineInstallUiSequence : PagesStateMachine
    {
        public PageStateMachineInstallUiSequence(MainWindowViewModel mainWindowViewModel)
            :base(mainWindowViewModel)
        {
        }

        protected override string GetSequenceBaseNodeName()
        {
            return "/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/ns:InstallUiSequence";
        }
    }
}

using System;
using Common.Enumerations;
using ConsolePreferences.Properties;
using ConsolePreferences.ViewModel;
using Xunit;

namespace ConsolePreferences.Tests
{
    // Both tests write the user settings file, so they run one after the other.
    [Collection("UserSettings")]
    public class PreferencesVMTests : IDisposable
    {
        public PreferencesVMTests()
        {
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            Settings.Default.Reset();
        }

        [Fact]
        public void ChoicesAreSavedAndReadBackByTheNextDialog()
        {
            var vm = new PreferencesVM(EActiveProduct.SqaAssetDirector);
            Assert.True(vm.ShowAddPartitionWarning);
            Assert.Equal(EChannelSortBy.Alphanumeric, vm.DefaultChannelSortOrder);
            Assert.True(vm.IsDefaultChannelSortOrderVisible);

            vm.ShowAddPartitionWarning = false;
            vm.SelectedDefaultChannelSortOrder = Themes.EnumDescription.GetDescription(EChannelSortBy.Device);

            Settings.Default.Reload();
            var next = new PreferencesVM(EActiveProduct.None);
            Assert.False(next.ShowAddPartitionWarning);
            Assert.Equal(EChannelSortBy.Device, next.DefaultChannelSortOrder);
            Assert.False(next.IsWarningTabVisible);
        }

        [Fact]
        public void LanguageChangeIsSavedBeforeTheRestart()
        {
            var vm = new PreferencesVM(EActiveProduct.None);
            string other = vm.LanguageList.Find(l => l != vm.SelectedLanguage);
            ELanguage expected = Common.CommonMethods.GetValueFromDescription<ELanguage>(other);

            // The restart (Process.Start of the program with /RESTART, then Application.Shutdown) is WPF's, which Mono
            // lacks, so the setter stops there; what it saved first is what the restarted program reads.
            Assert.ThrowsAny<Exception>(() => vm.SelectedLanguage = other);

            Settings.Default.Reload();
            Assert.Equal(expected, new PreferencesVM(EActiveProduct.None).ActiveLanguage);
        }
    }
}

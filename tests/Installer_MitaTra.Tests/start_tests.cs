using System;
using System.IO;
using System.Windows.Forms;
using Installer_MitaTra.app_data;
using Installer_MitaTra.UC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Installer_MitaTra.Tests
{
    public class start_tests
    {
        [Fact]
        public void form_shows_the_page_of_the_run_then_the_finished_page()
        {
            using (new test_folder())
            {
                // With no Dark_Fog.exe in the working folder, the form opens the installation
                // page.
                Assert.IsType<uc_installation>(new form_main().Controls[0]);

                // An empty file is enough, because only its presence selects the removal page.
                File.WriteAllText("Dark_Fog.exe", "");
                form_main removal_form = new form_main();
                Assert.IsType<uc_deinstallation>(removal_form.Controls[0]);

                // The removal deletes the client before the finished page is shown.
                File.Delete("Dark_Fog.exe");
                global_data.active_user_control_public = 3;
                // Setting 3 and running the form's timer tick switches to the finished page.
                test_folder.call(removal_form, "timer_active_user_control_Tick", null, EventArgs.Empty);

                Assert.IsType<uc_finished>(removal_form.Controls[0]);
                Assert.Equal("Deinstallation complete", test_folder.control<Label>(removal_form.Controls[0], "label_comp").Text);
            }
        }
    }
}

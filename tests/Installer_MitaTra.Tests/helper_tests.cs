using System;
using Installer_MitaTra.app_data;
using Microsoft.Win32;
using Xunit;

namespace Installer_MitaTra.Tests
{
    public class helper_tests
    {
        [Fact]
        public void write_line_replaces_inserts_and_pads_past_the_end()
        {
            using (new test_folder())
            {
                text_data.WriteLine("new.txt", 2, "b", true);
                Assert.Equal("\r\nb", text_data.ReadFile("new.txt"));

                text_data.WriteFile("lines.txt", "a\r\nb");
                text_data.WriteLine("lines.txt", 2, "x", true);
                Assert.Equal("a\r\nx", text_data.ReadFile("lines.txt"));
                text_data.WriteLine("lines.txt", 2, "y", false);
                Assert.Equal("a\r\ny\r\nx", text_data.ReadFile("lines.txt"));
                text_data.WriteLine("lines.txt", 5, "z", true);
                Assert.Equal("a\r\ny\r\nx\r\n\r\nz", text_data.ReadFile("lines.txt"));
            }
        }

        [Fact]
        public void read_line_counts_from_one_and_misses_give_empty_text()
        {
            using (new test_folder())
            {
                Assert.Equal("", text_data.ReadFile("missing.txt"));
                Assert.Equal("", text_data.ReadLine("missing.txt", 1));

                text_data.WriteFile("lines.txt", "a\r\nb");
                text_data.Append("lines.txt", "c\r\nd");
                Assert.Equal("a", text_data.ReadLine("lines.txt", 1));
                Assert.Equal("bc", text_data.ReadLine("lines.txt", 2));
                Assert.Equal("d", text_data.ReadLine("lines.txt", 3));
                Assert.Equal("", text_data.ReadLine("lines.txt", 4));
                Assert.Equal("", text_data.ReadLine("lines.txt", 0));
            }
        }

        [Fact]
        public void delete_sub_key_tree_removes_the_tree_and_a_missing_one_throws_only_when_asked()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("dark_fog_test");
            key.CreateSubKey("tree\\leaf").SetValue("", "x");

            functions.DeleteSubKeyTree(key, "tree", true);
            Assert.Null(key.OpenSubKey("tree"));

            functions.DeleteSubKeyTree(key, "tree", false);
            Assert.Throws<ArgumentException>(() => functions.DeleteSubKeyTree(key, "tree", true));
        }
    }
}

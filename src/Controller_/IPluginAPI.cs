/*
 * Declares what a plugin may do with the host: add or remove buttons and tab pages, and get the
 * school data.
 */
using System.Windows.Forms;
using VelleRia.Model;

namespace VelleRia.Controller_
{
    interface IPluginAPI
    {
        Button addButton(Button butt);
        Button removeButton(Button butt);
        TabPage addTabPage(TabPage tab);
        TabPage removeTabPage(TabPage tab);
        SchoolData getSchoolDataBase();
    }
}

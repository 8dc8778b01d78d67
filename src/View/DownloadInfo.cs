/*
 * Holds a link, a destination directory and a file name; the constructor stores each argument
 * unchanged in a public field.
 */
using System.Windows.Forms;
using VelleRia.Controller_;
using VelleRia.Model;

namespace VelleRia.View
{
    public class DownloadInfo
    {
        public string link_;
        public string path_;
        public string file_;

        public DownloadInfo(string link, string path, string file)
        {
            link_ = link;
            path_ = path;
            file_ = file;
        }
    }
}

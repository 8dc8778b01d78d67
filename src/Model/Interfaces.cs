using System;

namespace VelleRia.Model
{
    public interface ITTEntity
    {
        string VelleRiaID
        {
            get;
            set;
        }
    }

    public delegate void RemindMeHandler(object sender, EventArgs e);
}

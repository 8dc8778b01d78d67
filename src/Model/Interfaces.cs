/*
 * Declares the contract for entities that carry a string VelleRiaID.
 */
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
}

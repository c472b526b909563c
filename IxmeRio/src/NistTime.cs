/*
 * Returns the DateTime that LanvaTro.NistTime.GetTime gives, unchanged.
 */
using System;
using LanvaTro;

namespace IxmeRio
{
    public class NistTime
    {
        private readonly LanvaTro.NistTime dal = new LanvaTro.NistTime();
        public DateTime GetTime()
        {
            return dal.GetTime();
        }
    }
}

// Stand-in for the maker's GridCtrlDev library, which cannot be had here: the boards of a batch
// job and which of them is shown.
using System;
using System.Collections.Generic;

namespace GridCtrlDev
{
    public class NestPartBoard
    {
        public string Name { get; set; }
    }

    public class TaskModule
    {
        public List<NestPartBoard> bindSources = new List<NestPartBoard>();

        public int CurShowIndex { get; private set; }

        public event Action<int> CurShowIndexChanged;

        /// <summary>
        /// Shows the board at index. -1, any other index outside bindSources, and the index already
        /// shown change nothing.
        /// </summary>
        public void SwitchToIndex(int index)
        {
            if (index < 0 || index >= bindSources.Count || index == CurShowIndex)
            {
                return;
            }
            CurShowIndex = index;
            CurShowIndexChanged?.Invoke(index);
        }
    }
}

namespace FileRobot
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// ListViewItemComparer
    /// </summary>
    internal class ListViewItemComparer : IComparer
    {
        private int col;
        /// <summary>
        /// a is returned when x sorts first in the chosen direction and b when it sorts last: -1
        /// and 1 ascending, swapped for descending.
        /// </summary>
        private int a;
        private int b;

        /// <summary>
        /// ListViewItemComparer' ın başlangıç ayarlarını yapan yordam
        /// </summary>
        public ListViewItemComparer()
        {
            // Without a direction the order is ascending.
            this.col = 0;
            this.a = -1;
            this.b = 1;
        }

        /// <summary>
        ///  ListViewItemComparer' ın başlangıç ayarlarını yapan yordam
        /// </summary>
        public ListViewItemComparer(int column)
        {
            this.col = column;
            this.a = -1;
            this.b = 1;
        }

        /// <summary>
        /// ListViewItemComparer' ın başlangıç ayarlarını yapan yordam
        /// </summary>
        /// <param name="column">Bu parametre hangi sütun olduğunu bildirir.</param>
        /// <param name="asc">
        /// False ise sıralama desc
        /// True ise sıralama asc şeklinde olur.
        /// </param>
        public ListViewItemComparer(int column, bool asc)
        {
            this.col = column;
            if (asc)
            {
                this.a = -1;
                this.b = 1;
            }
            else
            {
                this.a = 1;
                this.b = -1;
            }
        }

        /// <summary>
        /// Alt öğeleri karşılaştıran metot
        /// </summary>
        /// <param name="x">Alt öğe</param>
        /// <param name="y">Diğer öğe</param>
       public int Compare(object x, object y)
        {
            // Tag campalarından alt öğer alınıyor
            object xTag = ((ListViewItem)x).SubItems[col].Tag;
            object yTag = ((ListViewItem)y).SubItems[col].Tag;

            // İkiside NULL ise 0
            // İlk NULL ise a
            // 2. NULL ise b
            if (xTag == null && yTag != null)
            {
                // A null tag counts as smaller, so empty cells come first when ascending and last
                // when descending.
                return a;
            }
            else if (xTag != null && yTag == null)
            {
                return b;
            }
            else if (xTag == null && yTag == null)
            {
                return 0;
            }
            else if (xTag is int && yTag is int)
            {
                int xInt = (int)xTag;
                int yInt = (int)yTag;
                if (xInt < yInt)
                {
                    return a;
                }
                else if (xInt > yInt)
                {
                    return b;
                }
                else
                {
                    return 0;
                }
            }
            else if (xTag is long && yTag is long)
            {
                // View stores sizes and file times as long, so those columns are ordered here.
                long xLong = (long)xTag;
                long yLong = (long)yTag;
 
                if (xLong < yLong)
                {
                    return a;
                }
                else if (xLong > yLong)
                {
                    return b;
                }
                else
                {
                    return 0;
                }
            }
            else if (xTag is double && yTag is double)
            {
                double xDouble = (double)xTag;
                double yDouble = (double)yTag;
                if (xDouble < yDouble)
                {
                    return a;
                }
                else if (xDouble > yDouble)
                {
                    return b;
                }
                else
                {
                    return 0;
                }
            }
            else if (xTag is string)
            {
                // Multiplying by b keeps the sign for ascending and flips it for descending, so
                // "a" against "b" gives a negative result ascending and a positive one descending.
                // The comparison follows the current culture.
                return string.Compare((string)xTag, (string)yTag) * b;
            }
            else if (xTag is DateTime)
            {
                return DateTime.Compare((DateTime)xTag, (DateTime)yTag) * b;
            }
            else
            {
                // Tags of any other type count as equal.
                return 0;
            }
        }

    }
}

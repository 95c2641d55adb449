using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Панель с возможностью динамического изменения высоты
    /// </summary>
    public class PanelEx : Panel
    {
        /// <summary>
        /// When set, MaxHeight reports the panel's current Height instead of the stored value.
        /// </summary>
        bool maxHeightIsCurrentHeight;
        /// <summary>
        /// Показывает, запрашивает ли панель пространство под вся возможное количество дочерних контролов
        /// </summary>
        public bool MaxHeightIsCurrentHeight { get => maxHeightIsCurrentHeight; set => maxHeightIsCurrentHeight = value; }
        int _MaxHeight;
        /// <summary>
        /// Высота панели при максимальном возможном количестве дочерних контролов.
        /// </summary>
        public int MaxHeight
        {
            get
            {
                if (MaxHeightIsCurrentHeight)
                    return this.Height;
                else
                    return _MaxHeight;
            }
            set
            {
                // Zero is accepted. The stored value is kept even while MaxHeightIsCurrentHeight
                // makes the getter ignore it.
                if (value < 0)
                    throw new Exception("negative height");
                _MaxHeight = value;
            }
        }

        /// <summary>
        /// Изменяет видимость контролов в зависимости от того, какое количество из них поместится на
        /// выделенном для панели месте, когда она используется совместно со <see cref="VerticalFlow"/>
        /// </summary>
        public bool IsAdjustableByVerticalFlowLayout = true;

        /// <summary>
        /// Конструктор
        /// </summary>
        public PanelEx()
        {
            // Children that do not fit stay reachable by scrolling.
            AutoScroll = true;
        }

        int _MaxWidth;
        public int MaxWidth { get => _MaxWidth; set => _MaxWidth = value; }
    }
}

using Data;
using EZData;

namespace Gamespace
{
    /// <summary>
    /// Контрол для отображения и выбора фракций.
    /// </summary>
	public class FractionSelectorControl : DynamicControl
	{
        /// <summary>
        /// Текст для первой фракции.
        /// </summary>
        public string Title1
        {
            get { return Title1Property.GetValue(); }
            set { Title1Property.SetValue(value); }
        }

        readonly Property<string> _privateTitle1Property = new Property<string>();

        /// <summary>
        /// Ивент, сообщающий о выборе фракции.
        /// </summary>
        public event ParameterHandler<int> FractionChanged;

        /// <summary>
        /// Текст для второй фракции.
        /// </summary>
        public string Title2
        {
            get { return Title2Property.GetValue(); }
            set { Title2Property.SetValue(value); }
        }

        readonly Property<string> _privateTitle2Property = new Property<string>();

        /// <summary>
        /// Выбрана 1 или 2 фракция
        /// </summary>
        public int Selected
        {
            get { return SelectedProperty.GetValue(); }
            set { SelectedProperty.SetValue(value); }
        }

        readonly Property<int> _privateSelectedProperty = new Property<int>();

        /// <summary>
        /// Конструктор мэтод.
        /// </summary>
        public FractionSelectorControl()
            : base("Fraction/FractionSelector")
        {
            // Titles come from entries 1 and 2, the same numbers Selected takes in Clicked1 and
            // Clicked2. Entry 0 is never read here.
            Title1 = (string)Language.Common.Fractions[1];
            Title2 = (string)Language.Common.Fractions[2];
            // Starts from the user's current fraction, so the matching title is highlighted before
            // any click.
            Selected = CoreBase.Game.User.Fraction;
        }

        /// <summary>
        /// Кликнули на необходимую фракцию
        /// </summary>
        public void Clicked1()
        {
            // Selected is set before the event fires, so handlers that read Selected already see
            // the new value.
            Selected = 1;

            // The event is raised only when a handler is subscribed. With no subscribers the click
            // just changes the selection.
            if (FractionChanged != null)
            {
                FractionChanged(1);
            }
        }

        /// <summary>
        /// Кликнули на необходимую фракцию
        /// </summary>
        public void Clicked2()
        {
            // Same order as in Clicked1: update the selection first, then notify with fraction 2.
            Selected = 2;

            if (FractionChanged != null)
            {
                FractionChanged(2);
            }
        }

        /// <summary>
        /// Текст 1
        /// </summary>
        public EZData.Property<string> Title1Property 
        {
            get { return _privateTitle1Property; }
        }

        /// <summary>
        /// Текст 2
        /// </summary>
        public EZData.Property<string> Title2Property 
        {
            get { return _privateTitle2Property; }
        }

        /// <summary>
        /// Выбор фракции
        /// </summary>
        public EZData.Property<int> SelectedProperty 
        {
            get { return _privateSelectedProperty; }
        }
    }
}

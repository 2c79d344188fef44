namespace Gamespace
{
    /// <summary>
    /// Блок с детализированной информацией о навыке.
    /// </summary>
    public class HeroSkillDetailsContent : global::HeroSkillDetailsContent
    {
        /// <summary>
        /// Конструктор. Базовый.
        /// </summary>
        public HeroSkillDetailsContent() {}

        /// <summary>
        /// Both hooks are empty, so the details block has no top or bottom gap.
        /// </summary>
        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
    }
}

using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Категории скилов
    /// </summary>
    public enum HeroSkillCategory
    {
        /// <summary>
        /// Экономические
        /// </summary>
        Economy = 0,

        /// <summary>
        /// Улучшения
        /// </summary>
        Boost = 1,

        /// <summary>
        /// Военные
        /// </summary>
        Military = 2,

        /// <summary>
        /// Монстры
        /// </summary>
        Monstr = 3,
    }
}

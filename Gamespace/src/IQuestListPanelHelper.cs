/*
 * Quest list panel hooks: the completed icon name, icon names per quest category, item spacing,
 * and the borders, recommended quest and separator added to a layout.
 */
using System.Collections.Generic;

public interface IQuestListPanelHelper
{
    string completedIconName
    {
        get;
    }

    Dictionary<QuestCategory, string> categoryIconNames
    {
        get;
    }

    int spaceBetweenItems
    {
        get;
    }

    void AddTopBorder(DynamicControl layout);
    void AddRecommendedQuest(DynamicControl layout);
    DynamicControl AddRecommendedSeparator(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);
}

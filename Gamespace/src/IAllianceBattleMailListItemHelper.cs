/*
 * Formats the date shown on an alliance battle mail list item.
 */
using System;

public interface IAllianceBattleMailListItemHelper
{
    string FormatDateTime(DateTime date);
}

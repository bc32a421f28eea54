/*
 * Delegate for title-change handlers, which return a string when given TitleChangeArgs.
 */
using System;

namespace DataSceneUT
{
    public delegate String TitleChangeHandler(object sender, TitleChangeArgs e);
}

/*
 * Fills the shared Texts string fields with English wording for messages, dialog captions, tool
 * names, tool help and the formula reference shown to users. SetTexts is static and writes
 * straight into static members of Texts, so its values stay in place for the whole program until
 * something assigns those fields again. Creating an English instance does not assign anything;
 * only a call to SetTexts does. One entry near the end is built with string.Format from AppName,
 * which is assigned near the top, so that order of statements must be kept. Many entries are
 * fragments, with leading or trailing spaces or {0} items, that are joined with other text or
 * formatted before display.
 */
using System;

namespace DataSceneUT.Languages
{
    /// <summary>
    /// English derives from Texts but adds no instance state of its own; all of its real work is
    /// the static SetTexts method, which targets fields declared on Texts.
    /// </summary>
    public class English : Texts
    { /// <summary>
       /// Construction
       /// </summary>
        public English()
            : base()
        {

        }
        /// <summary>
        /// Assigns the English value to each Texts field, one plain assignment per line. Calling it
        /// again overwrites any field that was changed since the last call, restoring the English
        /// text. Apart from the bug-report message near the end, which reads AppName, no assignment
        /// depends on another, so the lines can be regrouped freely.
        /// </summary>
        public static void SetTexts()
        {
            // The five FormulaDlg_ captions name the same groups whose descriptions are filled
            // further down: functions, operators, variables and parameters, constants, and
            // table-column pairs.
            Texts.FormulaDlg_Functions = "Functions";
            Texts.FormulaDlg_Operators = "Operators";
            Texts.FormulaDlg_Parameters = "Variables & Parameters";
            Texts.FormulaDlg_Consts = "Constants";
            Texts.FormulaDlg_TableColumns = "Tables & Columns";
            // Starts with two CR LF pairs, so when it is appended after a description the hint
            // begins on a new line with one blank line above it.
            Texts.ClickToInsertFormula = "\r\n\r\nDouble click or press Enter to insert it into the formula.";

            // Must stay ahead of MSG_AutoBugReport, which reads AppName through string.Format when
            // that statement runs; moving this below it would format the bug message with whatever
            // AppName held before.
            Texts.AppName = "DataScene";
            Texts.NoItemSelected = "No item is currently selected.";
            Texts.NumSourcePointsTooSmall = "Too few points in the function domain, please add more points or reset the function domain.";
            Texts.WrongFileStructure = "The file being imported contains less columns than those in the data sequence. Please fix and try again.";
            Texts.WillShutDownAnimator = "This will terminate the animator, do you want to continue?";
            Texts.StopAnimationFirst = "Please stop the animation and try again.";
            Texts.WallEditor = "Wall Editor";
            Texts.WaitForImageWriting = "Another writing is being performed, please try again later.";
            Texts.ScreenReader = "Screen Reader";
            Texts.Animeter = "Animation Meter";
            Texts.ToolRequires3D = "Please enable 3D first.";
            Texts.ToolBoxGraphToolTabName = "Graph Tools";
            // Begins with a space so it can follow a tool name directly: PanTool + ToolActive
            // gives "Pan Tool is active." ToolDeactivate also begins with a space, so it can be
            // appended after that sentence.
            Texts.ToolActive = " is active.";
            Texts.ToolDeactivate = " Click the tool button again to deactivate this tool.";
            Texts.TimeTravelTool = "Time Travel";

            Texts.TextTool = "Text Tool";
            // The short help starts with a space so it can be appended after other text on one
            // line. The _Detail version is a self-contained paragraph with no leading space.
            // LineToolHelp and LineToolHelp_Detail below follow the same pairing.
            Texts.TextToolHelp = " Ctrl + left click to select/deselect items. Ctrl + C/V to copy/paste selected items.";
            Texts.TextToolHelp_Detail = "Left click on an empty spot on the chart to insert a rich text item there. Left click text items while holding the Ctrl key to select and deselect them. Use the Ctrl + C and Ctrl + V keys to copy and paste selected text items, respectively. Selected text items can be moved by dragging them with the left mouse button pressed. Left double clicking a text item allows one to edit its properties.";
            Texts.TableNameExistInDataSequence = "A data sequence contains a table with the same name.";
            Texts.StartTimeMustNotEqualsEndTime = "Start Time must not equal End Time.";
            Texts.SliceTrackingTool = "Slice Highlight";
            Texts.SeriesNotCompatible = "The series to be added is not compatible with existing series in the graph.";
            Texts.SeriesIsNotPie = "The active series is not a Pie or Donut.";
            Texts.SeriesEdiror = "Series Editor";
            Texts.SeriesDependsOnMe = "Cannot delete the following series because other series depends on it: ";
            // Begins with a space and has no subject, so the project name has to be placed in
            // front of it: a project called P1 yields "P1 has changed. Do you want to save it?"
            Texts.SaveProjectConfirmation = " has changed. Do you want to save it?";
            Texts.DeletionConfirmation = "Are you sure to perform the deletion?";
            Texts.SaveMessageConfirmation = "The contents of the Message window have changed, do you want to save them?";
            Texts.RotateTool = "Rotate Tool";
            // RequireIdenticalTableStructure0 is the full sentence and
            // RequireIdenticalTableStructure1 is a tail that follows a table name. They are set in
            // reverse order here, which has no effect because neither assignment reads the other.
            Texts.RequireIdenticalTableStructure1 = " does not meet this requirement.";
            Texts.RequireIdenticalTableStructure0 = "A data sequence requires that all data tables have the same structure.";
            Texts.RemoveSeriesConfirmation = "Are you sure to remove the selected series?";
            Texts.ReloadData = "Refresh Linked Data";
            Texts.ProgramDefualtStatusWord = "Ready";
            Texts.PanTool = "Pan Tool";
            Texts.PanelEditor = "Panel Editor";
            Texts.OutputFileEmpty = "Please supply an output file name and try again.";
            Texts.NotLinkedSource = "No data table is linked to file.";
            Texts.NoLinkedSourceReloaded = "No data table is reloaded from file.";
            Texts.NoDataTable = "No data found.";
            Texts.NoDataTableColRow = "Cannot proceed. There is no column or row in the data table.";
            Texts.NoDataSequenceFound = "No data sequence is found in the table.";
            Texts.No3DForSmith = "No 3D support in Smith graphs.";
            Texts.MRUParentNotFound = "Cannot find the parent of MRU menu item.";
            Texts.MarkerDraggingTool = "Marker Dragger";
            Texts.MagnifierToolHelp = " Draw a rectangle around the area you want to magnify with the left mouse button pressed.";
            Texts.MagnifierTool = "Magnifier";
            Texts.GraphLayoutHelp = " Drag or resize the boundary rectangle to relocate or resize the active graph.";
            Texts.LineToolHelp = " Drag to draw; Ctrl + left click to select/deselect lines. Ctrl + C/V to copy/paste selected lines.";
            Texts.LineToolHelp_Detail = "Drag your mouse while the left mouse button is pressed to draw a line. Left click lines while holding the Ctrl key to select and deselect them. Use the Ctrl + C and Ctrl + V keys to copy and paste selected lines, respectively. Selected lines can be moved by dragging them with the left mouse button pressed. Left double clicking a line allows you to edit its properties.";
            // The worked case in the text follows from .NET parsing: under a German culture the
            // dot is the group separator and the comma is the decimal mark, so a culture-sensitive
            // parse of "3.5" gives 35, while an invariant parse gives 3.5.
            Texts.DateNumberFormatHelp = "Data in text files are imported into DataScene as text. They will be converted into float or datetime values while used for plotting. Depending on the settings in the Formats: Date and Number tab of the Program Options dialog box (invoked by the View: Options menu command), DataScene can use either culture sensitive or insensitive conversion. e.g., string \"3.5\" is converted as 35 if German Locale and culture sensitive conversion are used.";
            Texts.LineTool = "Line Tool";
            Texts.IndexRangeNotValid = "The Start Index must be smaller than the End Index.";
            Texts.ImageBarDonotSupportRotation = "Rotation of an Image Bar series is not supported.";
            Texts.GrowTool = "Grow Tool";
            Texts.GraphTypeNotFound = "Graph type is not found.";
            Texts.GraphSequence = "Graph Sequence";
            Texts.GraphLayoutTool = "Graph Layout";
            Texts.GraphNotTimeSeqDependent = "The graph does not depend on time or any sequence.";
            Texts.GraphNotTimeDependent = "The graph is time independent.";
            Texts.GraphNotDependsOnSequence = "No series is sequence dependent.";
            // These three GraphDependOn entries begin with a space, so the name of the dependent
            // graph or series is put in front of them to form the full refusal sentence.
            Texts.GraphDependOnTable = " depends on this table, deletion is not allowed.";
            Texts.GraphDependOnSequence = " depends on this sequence, deletion is not allowed.";
            Texts.GraphDependOnColumn = " depends on this column, deletion is not allowed.";
            Texts.FrmClosingConfirmation = "Are you sure to close the window and remove all associated data?";
            Texts.FileNotFound = "File not found.";
            // Holds a {0} composite-format item for the help file path. It reads correctly only
            // after it is formatted with one argument; shown as-is, the braces would appear
            // literally.
            Texts.HelpFileNotFound = "Unable to find the help file: {0}.";
            Texts.FileExistInTable = "A file with the same name is already loaded.";
            Texts.FileDelimiterError = "Custom delimiter must be a single character.";
            // The {0} item takes the upper limit. For example, formatting with 10 gives "The End
            // Index must be smaller than 10."
            Texts.EndIndexOutOfRange = "The End Index must be smaller than {0}.";
            Texts.EmptyGraph = "Empty Graph";
            Texts.EmptyDataTable = "The data table is empty.";
            Texts.NoEmptyDataTable = "No data table will be added to the project because there are no data need to be contained.";
            Texts.EmptyInputFile = "The file contains no data.";
            Texts.DuplicatedNameNotAllowed = "Duplicated name is not allowed in the same project!";
            Texts.DuplicatedColumnName = "Duplicated column name is not allowed in the same table.";
            Texts.DataTableNumColumnsLessThanTwo = "The data table contains less than two columns.";
            // The rename notice is assembled in three parts: DataSourceRenamedTo1, then the new
            // name, then DataSourceRenamedTo2. With a new name T2 it reads "The data source has
            // been renamed to T2 to avoid name conflict, …". Part 2 is set before part 1 here,
            // which does not matter.
            Texts.DataSourceRenamedTo2 = " to avoid name conflict, you may rename it in the Navigator window.";
            Texts.DataSourceRenamedTo1 = "The data source has been renamed to ";
            // Starts with a space, so the conflicting table name goes in front of it.
            Texts.DataSequenceNameConfilction = " in the data sequence conflicts with a table of the same name in the project.";
            Texts.DataSequence = "Data Sequence";
            Texts.DataNotTimeDependent = "The table is time independent.";
            Texts.DataLinkedTo = "This data table is linked to file - ";
            Texts.CyclicFormulas = "A circular condition is found in the column formulas. Please fix it and try again.";
            Texts.CursorTool = "Cursor Tool";
            Texts.CurrentTimeOutOfRange = "The Current variable is out of range.";
            Texts.CurrentPositionOutofRange = "The Current index is out of range: should be less than";
            Texts.ColumnNameRenamed = "Some column names have been renamed to match the column names in the data sequence.";
            Texts.IllegalColumnName = "Illegal data table column name.";
            Texts.ColumnFormulaNotFound = "No column formula is found.";
            Texts.ColumnFormula = "Column Formulas";
            Texts.CellFormulaNotFound = "No cell formula is found.";
            Texts.CellFormula = "Cell Formulas";
            Texts.CannotCreateAnimation = "The Graph is neither time dependent nor sequence dependent.";
            Texts.CannotRenameColForLinkedSequence = "The operation is not allowed because at least one data table in the data sequence is linked to a disk file.";
            Texts.BackgroundWorkerActive = "The background thread is active, close then re-open this window and try again.";
            Texts.CannotCloseProjectWorkerActive = "You have active background work, please close it and try again.";
            Texts.RowDeletingThreadActive = "Previously selected rows are being deleted in the background, please try again later.";
            Texts.AxesLinked = "This operation is not supported since either the Top/Bottom axes or the Left/Right Axes are simultaneouly enabled for a series.";
            Texts.AutoScale = "Auto Scale";
            // Set as a literal here rather than read from the assembly at run time, so whatever
            // displays it shows exactly this string.
            Texts.AssemblyVersion = "1.0.0.0";
            Texts.AspectNotNearOrth = "It is recommended to set the graph aspect to near orthogonal before this operation. Do you still want to continue?";
            Texts.AspectEditor = "Aspect Editor";
            Texts.Animator = "Animator";
            // Ends in an open clause with a trailing space, so the suggested frame size has to be
            // appended for the question to be complete. The next entry, by contrast, writes its
            // suggested rate of 30 into the text itself.
            Texts.AnimationSizeTooBig = "Large frame size will generate animation that cannot be played smoothly on slow computers. Do you want to change it to ";
            Texts.AnimationFrameRateNotGood = "The frame rate is either too large or too small. Do you want to change it to 30 (fames/sec)?";
            // The minimum of 1 frame per second is stated only in this text; assigning the string
            // does not set any frame rate.
            Texts.AVIFrameReset = "The frame rate is reset to the minimum AVI frame rate: 1 frame/second.";
            Texts.NoSeriesDeletionWhileAnimating = "Deletion of an animating series is not allowed. Please stop the animation and try again.";
            // The NonLinearFit_ entries describe bad input to a fit: too few points for the
            // parameters, no data, no parameters, mismatched error vector, no model function. The
            // NonLinearFitCode_ entries that follow describe why a fit run stopped.
            Texts.NonLinearFit_NParameterTooMany = "The number of data points can't be less than the number of fitting parameters.";
            Texts.NonLinearFit_NoData = "No data values found.";
            Texts.NonLinearFit_NoParameters = "No parameter for the model function is defined.";
            Texts.NonLinearFit_ErrorDimesion = "The error vector has a different size than the source vector.";
            Texts.NonLinearFit_NoModelFunc = "No model function is defined.";
            Texts.NonLinearFitCode_Smallgradient = "Gradient dropped below threshold.";
            Texts.NonLinearFitCode_SinglarMatrix = "Exception in matrix calculation.";
            Texts.NonLinearFitCode_SmallChisq = "Chi-squared value dropped below threshold.";
            Texts.NonLinearFitCode_SmallErrorRed = "Failed to further reduce errors, another run may produce a better result.";
            Texts.NonLinearFitCode_SmallStep = "Step size dropped below threshold.";
            Texts.NonLinearFitCode_MaxIterationStop = "Another run may produce better results.";
            // Begins with a space so it can be appended after one of the fit messages above, for
            // example after NonLinearFit_NoParameters, to form two sentences on one line.
            Texts.NonLinearFit_AdjustParams = " Please adjust your parameter(s) and try fitting again.";
            Texts.DataGridFrm_CellFormula = "Cell Formula";
            Texts.GraphFrm_EditSeriesFunction = "Edit Function Producing";
            Texts.GraphFrm_ToolNCCircular = "This tool is not compatible with the circular series in the graph.";
            Texts.GraphFrm_ToolNCActSeries = "This tool is not compatible with the active series in the graph.";
            Texts.GraphFrm_ToolNCEmptyGraph = "Can not activate this tool because the active graph contains no series.";
            // The GraphFrm_ entries prefixed ToolNC give the reason a tool cannot be activated:
            // circular series, an incompatible active series, no series at all, or only empty
            // series.
            Texts.GraphFrm_ToolNCEmptySeries = "Can not activate this tool because the active graph contains only empty series.";

            Texts.ExportDataFrm_AllSequenceData = "Data of All Tables in the Sequence";

            Texts.ToolBox_AllGraphs = "All Graphs";
            Texts.ToolBox_CommonGraphs = "Common Graphs";
            Texts.ToolBox_FinancialGraphs = "Financial Graphs";
            Texts.ToolBox_StatisticalGraphs = "Statistical Graphs";
            Texts.ToolBox_SpecialGraphs = "Special Graphs";
            Texts.ToolBox_DataTools = "Data Tools";
            Texts.StartButtonText = "Start";
            Texts.ResumeButtonText = "Resume";

            Texts.Theme_LoadFromFile = "Load From File";
            Texts.Theme_Current = "Current";

            Texts.MSG_Error = "Error";
            Texts.MSG_Info = "Info";
            Texts.MSG_Warning = "Warning";
            Texts.MSG_Rename = " is renamed to ";
            Texts.MSG_ResolveNameConflict = " to resolve name conflict.";
            // Both forms begin with a space and end with " for ", so a count goes in front and a
            // name after: 3 + MSG_HeadersSkipped + "data.txt" gives "3 header lines are
            // automatically skipped for data.txt". MSG_HeadSkipped is the singular form for a
            // count of 1.
            Texts.MSG_HeadersSkipped = " header lines are automatically skipped for ";
            Texts.MSG_HeadSkipped = " header line is automatically skipped for ";

            // The {0} item takes the reduced frame count, so this text has to be formatted with
            // one argument before it is shown.
            Texts.MSG_FrameConstraint_InEval = "The number of frames of the animation file to be generated has been reduced to {0} in this evaluation version of DataScene. No such limitation exists in the full version of DataScene. Would you like to go to the product web site to purchase a license?";

            Texts.Undo_Incomplete = "Changes made to tables in the sequence may survive the last Undo operation. To ensure complete undo, please uncheck all options under the Data Sequence tab of the Edit tab of the Program Options dialog box (View -> Options).";
            Texts.Animeter_WrongExpression = "!!!Error: invalid expression!!!";
            Texts.SequenceFrm_DeletionLastNotAllowed = "Deletion of the last table in a sequence is not allowed.";
            // Ends with "in " and no period, so the remaining time, including its unit, is
            // appended to finish the sentence.
            Texts.LicenseExpiration = "This evaluation version will expire in ";
            Texts.LicenseExpired = "The installed license has expired. Would you like to go to the product URL to purchase another?";
            Texts.InvalidLicense = "License validation failed.";
            Texts.LicenseUpgradeFailure = "Your installed license does not meet the upgrade requirements.";
            Texts.ToolSettingsEffectiveNextTime = "Changes made to graph tools will be effective the next time you invoke the tools. Changes made to date/number formats will be effective the next time the data are reloaded.";

            #region Functions Parameters Variables Constants
            // Each function description follows one pattern: the call signature, then " - ", then
            // what it returns. Field prefixes vary between FUNDES_, FUNCDES_ and FUCNDES_. Each
            // field name has to match the name declared on Texts exactly, however it is spelled.
            Texts.FUNDES_ABS = "ABS(x) - returns the absolute value of x.";
            Texts.FUNDES_ATAN = "ATAN(x) - returns the angle, expressed in radians, whose tangent is x.";
            Texts.FUNDES_ASIN = "ASIN(x) - returns the angle, expressed in radians, whose sine is x.";
            Texts.FUNDES_ACOS = "ACOS(x) - returns the angle, expressed in radians, whose cosine is x.";
            Texts.FUNDES_COS = "COS(X) - returns the cosine of x, where x is an angle in radians.";
            Texts.FUNDES_COSH = "COSH(x) - returns the hyperbolic cosine of x.";
            Texts.FUNDES_COTAN = "COTAN(x) - returns the reciprocal of the tangent of x, where x is an angle expressed in radians.";
            Texts.FUNDES_SIN = "SIN(x) - returns the sine of x, where x is an angle expressed in radians.";
            Texts.FUNDES_SINH = "SINH(x) - returns the hyperbolic sine of x, where x is an angle expressed in radians.";
            Texts.FUNDES_SQR = "SQR(x) - returns x * x.";
            Texts.FUCNDES_ERF = "ERF(x) - returns the error function of x.";
            Texts.FUNCDES_ERFC = "ERFC(x) - returns the complementary error function of x.";
            // Under the FLOOR rule stated here, LEGENDRE(2.7, x) uses degree 2. ALEGENDRE applies
            // the same rule to both l and m.
            Texts.FUNCDES_LEGENDRE = "LEGENDRE(l, x) - returns the lth-degree Legendre polynomial of x. If l is not an integer, FLOOR(l) will be used.";
            Texts.FUNCDES_ALEGENDRE = "ALEGENDRE(l, m, x) - returns the associated Legendre polynomial of x, where l and m are the degree and order of the polynomial, respectively. If l or m is not an integer, its FLOOR() version will be used.";
            Texts.FUNDES_TAN = "TAN(x) - returns the tangent of x, where x is an angle expressed in radians.";
            // The table and column names are string arguments, so they appear in double quotes,
            // written here as escaped \" inside the C# literal.
            Texts.FUNCDES_CELL = "CELL(TableName, ColumnName, RowNumber) - returns the value of the specified data table cell, where TableName and ColumnName are the names of the data table and data table column, respectively; and RowNumber is the row number of the cell. For example, CELL(\"Table1\", \"Column1\", 6) returns the value of the cell in row 6 of Column1 of Table1. See also the COL() function.";
            // The example works row by row: with COL(1) as the formula of column 2, row 4 of
            // column 2 takes the value of row 4 of column 1, and so on for every row.
            Texts.FUNCDES_COL = "COL(c) - returns the value of the data table cell in the specified column, where c is the column number of the cell. The row number of the cell is automatically evaluated to the current row number. For example, if  a formula of \"COL(1)\" is set on column 2, then each cell in column 2 will take the value of the cell in column 1 at the same row. This function can be used only in a column formula. See also the CELL() function.";
            Texts.FUNCDES_VOIGT = "VOIGT(x, sigmma, gamma) - returns the Voigt function that is the convolution of a Gaussian function and a Lorentzian function. The first and the second arguments are the Gaussian variance and Lorentzian width, respectively.";
            Texts.FUNDES_EXP = "EXP(x) - returns the natural exponential of x.";
            Texts.FUNDES_LN = "LN(x) - returns the natural logarithm of x.";
            Texts.FUNDES_LOG = "LOG(x) - returns the logarithm of x in base 10.";
            Texts.FUNDES_RND = "RND() - returns a random number between 0 and 1.";
            Texts.FUNDES_POW = "POW(x, y) - returns x raised to the y-th power.";
            Texts.FUNDES_LOGN = "LOGN(x, b) - returns the logarithm of x in base b.";
            Texts.FUNDES_MAX = "MAX(x, y) - returns the larger of x and y.";
            Texts.FUNDES_MIN = "MIN(x, y) - returns the smaller of x and y.";
            // Under the rule described here, MOD(7.9, 3.2) floors both operands to 7 and 3 and
            // returns the remainder 1. OPERATOR_MOD below states the same flooring for the % style
            // operator.
            Texts.FUNDES_MOD = "MOD(x, y) - returns the integer remainder after dividing FLOOR(x) by FLOOR(y).";
            Texts.FUNDES_IF = "IF(cond, x, y) - returns x if cond is evaluated to true; returns y, otherwise.";
            Texts.FUNDES_CHR = "CHR(s, i) - returns the i-th character of string s. String positions are zero based.";
            Texts.FUNDES_GEOMH2F1 = "GEOMH_2F1(a, b, c, x) - the hypergeometric function 2F1(a, b; c; x): 1 + POCH(a, 1) * POCH(b, 1) * x / (POCH(c, 1) * 1!) + POCH(a, 2) * POCH(b, 2) * x^2 / (POCH(c, 2) * 2!) + ...";
            // Banker's rounding sends an exact tie to the even digit: 5.45 to one place lies
            // halfway between 5.4 and 5.5 and goes to 5.4, while 5.44 rounds down to 5.4 as usual.
            Texts.FUNDES_ROUND = "ROUND(x, n) - rounds x to contain n number of fractional digits using the banker's rounding (IEEE 754 standard). For example, Round(5.44, 1) = Round(5.45, 1) = Round(5.35) = 5.4. The maximum n is 15. If n is not an integer, FLOOR(n) will be used.";
            Texts.FUNDES_FORMAT = "FORMAT(x, s) - formats the numeric value to a string using the Value Format Code s. Refer to the online help on Value Format Code.";
            Texts.FUNDES_TDIST = "t_DIST(v, t) - returns the Student's t-Distribution function of t, where v is the number of degrees of freedom.";
            Texts.FUNDES_GEOMH1F1 = "GEOMH_1F1(a, b, x) - the hypergeometric function 1F1(a, b; x): 1 + POCH(a, 1) * x / (POCH(b, 1) * 1!) + POCH(a, 2) * x^2 / (POCH(b, 2) * 2!) + ...";
            Texts.FUNDES_STR = "STR(x) - converts a number x to a double-quoted string.";
            Texts.FUNDES_SUBSTR = "SUBSTR(s, pos, len) - returns a substring of s that begins at position of pos and has a length of len. String positions are zero based.";
            Texts.FUNDES_STRLEN = "STRLEN(s) - returns the length of string s.";
            Texts.FUNDES_VAL = "VAL(s) - converts a double quoted string s to a number.";
            Texts.FUNDES_BETA = "BETA(x, y) - returns the Euler beta function of x and y.";
            Texts.FUNDES_GAMMA = "GAMMA(x) - returns the Gamma function of x.";
            Texts.FUNDES_YLMRE = "YLM_RE(l, m, theta, phi) - returns the real part of a spherical harmonic function of colatitude theta and longitude phi. l and m are the degree and order of the polynomial, respectively. If l or m is not an integer, its FLOOR() version will be used.";
            Texts.FUNDES_YLMIM = "YLM_IM(l, m, theta, phi) - returns the imaginary part of a spherical harmonic function of colatitude theta and longitude phi. l and m are the degree and order of the polynomial, respectively. If l or m is not an integer, its FLOOR() version will be used.";
            Texts.FUNDES_BESSELJN = "BESSELJn(n, x) - returns the Bessel function of the first kind of x, where n is the integral order of the function. If n is not an integer, FLOOR(n) will be used.";
            Texts.FUNDES_BESSELYN = "BESSELYn(n, x) - returns the Bessel function of the second kind of x, where n is the integral order of the function. If n is not an integer, FLOOR(n) will be used.";
            Texts.FUNDES_CONCAT = "CONCAT(s1, s2) - concatenates string s1 and string s2 into a longer string.";
            Texts.FUNDES_TRIM = "TRIM(s) - removes all occurrences of white spaces from the beginning and end of string s.";
            Texts.FUNDES_RTRIM = "RTRIM(s) - removes all occurrences of white spaces from the end of string s.";
            Texts.FUNDES_LTRIM = "LTRIM(s) - removes all occurrences of white spaces from the beginning of string s.";
            Texts.FUNDES_SUM = "SUM(x1, x2, ...) - returns the sum of all arguments.";
            Texts.FUNDES_FACT = "FACT(n) - returns the factorial of integer n. If n is not an integer, FLOOR(n) will be used.";
            Texts.FUNDES_POCH = "POCH(x, n) - returns the Pochhammer symbol: x(x + 1)...(x + n - 1). If n is not an integer, FLOOR(n) will be used.";
            Texts.FUNDES_INTPOW = "INTPOW(x, y) - returns POW(x, FLOOR(y)).";
            Texts.FUNDES_SQRT = "SQRT(x) - returns the square root of x.";
            Texts.FUNDES_FLOOR = "FLOOR(x) - returns the largest integer less than or equal to x.";
            Texts.FUNDES_CEIL = "CEIL(x) - returns the smallest integer greater than or equal to x.";
            // TRUNC differs from FLOOR only for negative fractions: TRUNC(-5.5) is -5, as stated,
            // while FLOOR(-5.5) is -6 under the FLOOR description above.
            Texts.FUNDES_TRUNC = "TRUNC(x) - returns the integer part of x. For instance, TRUNC(5.5) = 5, TRUNC(-5.5) = -5.";
            Texts.FUNCDES_SIGN = "SIGN(x) - return the sign function of x: 1 if x is greater than 0; -1 if x is less than 0; 0 if x is equal to 0.";

            // The PARDES_ entries describe built-in names rather than functions. Two of them,
            // PARDES_X and PARDES_INDEPENDENT, both describe X, once for a fit model and once for
            // filling a table.
            Texts.PARDES_ROW = "Row - a built-in variable which is evaluated to the current row number. For example, row is evaluated to 5 when a formula is evaluated for a table cell with a row number of 5.";
            Texts.PARDES_X = "X - a built-in variable used as the independent variable in the model function of a nonlinear least-squares fit.";
            Texts.PARDES_INDEPENDENT = "X - a built-in variable used as the independent in the function that is used to populate a data table.";
            Texts.PARDES_T = "T - the user defined time parameter. This parameter is evaluated to the current time during animation.";
            Texts.PARDES_IDX = "IDX - the index of a data sequence or graph sequence. This parameter is evaluated to the current index of the data sequence or graph sequence.";

            // Describes the name pair listed under the Tables & Columns caption; the pair fills
            // the first two arguments of CELL, leaving the row number to be added.
            Texts.TABLECOLDES = "A pair of strings containing the name of a data table and the name of one of its columns. The string pair is intended to be used as the two arguments of the Cell() function.";

            // Each constant entry has the same shape: a name, the phrase about SI units, then the
            // value written out as text. These strings are only assigned here, so editing a figure
            // changes only the description that is displayed.
            Texts.CONSTDES_PI = "The Archimedes' constant or Ludolph's number, as expressed in the SI units. The numeric value of this constant is 3.14159265358979323846264338327950288.";
            Texts.CONSTDES_E = "The Napier's constant, or Euler's number, base of Natural logarithm, as expressed in the SI units. The numeric value of this constant is 2.71828182845904523536028747135266249.";
            Texts.CONSTDES_C = "The speed of light in vacuum, as expressed in the SI units. The numeric value of this constant is 299792458.";
            Texts.CONSTDES_Mu = "The atomic mass constant, as expressed in the SI units. The numeric value of this constant is 1.660538782e-27.";
            Texts.CONSTDES_L = "The Avogadro constant, as expressed in the SI units. The numeric value of this constant is 6.02214179e23.";
            Texts.CONSTDES_K = "The Boltzmann constant, as expressed in the SI units. The numeric value of this constant is 1.3806504e-23.";
            Texts.CONSTDES_G0 = "The conductance quantum, as expressed in the SI units. The numeric value of this constant is 7.7480917004e-5.";
            Texts.CONSTDES_EPSILON0 = "The electric constant, as expressed in the SI units. The numeric value of this constant is 8.854187817e-12.";
            Texts.CONSTDES_Me = "The mass of an electron, as expressed in the SI units. The numeric value of this constant is 9.10938215e-31.";
            Texts.CONSTDES_E0 = "The elementary charge, as expressed in the SI units. The numeric value of this constant is 1.602176487e-19.";
            Texts.CONSTDES_F = "The Faraday constant, as expressed in the SI units. The numeric value of this constant is 96485.3399.";
            Texts.CONSTDES_ALPHA = "The fine-structure constant, as expressed in the SI units. The numeric value of this constant is 7.2973525376e-3.";
            Texts.CONSTDES_MU0 = "The magnetic constant, as expressed in the SI units. The numeric value of this constant is 12.566370614e-7.";
            Texts.CONSTDES_PHI0 = "The magnetic flux quantum, as expressed in the SI units. The numeric value of this constant is 2.067833667e-15.";
            Texts.CONSTDES_R = "The molar gas constant, as expressed in the SI units. The numeric value of this constant is 8.314472.";
            Texts.CONSTDES_G = "The Newtonian constant of gravitation, as expressed in the SI units. The numeric value of this constant is 6.67428e-11.";
            Texts.CONSTDES_H = "The Planck constant, as expressed in the SI units. The numeric value of this constant is 6.62606896e-34.";
            Texts.CONSTDES_Mp = "The proton mass, as expressed in the SI units. The numeric value of this constant is 1.672621637e-27.";
            Texts.CONSTDES_RINFTY = "The Rydberg constant, as expressed in the SI units. The numeric value of this constant is 10973731.568527.";
            Texts.CONSTDES_SIGMA = "The Stefan-Boltzmann constant, as expressed in the SI units. The numeric value of this constant is 5.670400e-8.";


            #endregion

            // The OPERATOR_ entries are one-line descriptions for the Operators group of the
            // formula dialog; only MOD and POW carry extra rules or an example.
            Texts.OPERATOR_PLUS = "The arithmetic Plus operator.";
            Texts.OPERATOR_MINUS = "The arithmetic Minus operator.";
            Texts.OPERATOR_MULTIPLY = "The arithmetic Multiply operator.";
            Texts.OPERATOR_DIVIDE = "The arithmetic Divide operator.";
            Texts.OPERATOR_MOD = "The modulus operator computes the remainder after dividing its first operand by its second. If any operand x is not an integer, FLOOR(x) will be used.";
            Texts.OPERATOR_EQUAL = "The logical Equal To operator.";
            Texts.OPERATOR_GT = "The logical Greater Than operator.";
            Texts.OPERATOR_GTE = "The logical Greater Than or Equal To operator.";
            Texts.OPERATOR_LT = "The logical Less Than operator.";
            Texts.OPERATOR_LTE = "The logical Less Than or Equal To operator.";
            Texts.OPERATOR_NOTEQUAL = "The logical Not Equal To operator.";
            Texts.OPERATOR_AND = "The logical AND operator.";
            Texts.OPERATOR_OR = "The logical OR operator.";
            Texts.OPERATOR_NOT = "The logical NOT operator.";
            // The example reads as 10 raised to the power 2, which is 100.
            Texts.OPERATOR_POW = "The Power operator. For example, 10 ^ 2 = 100.";
            Texts.OPERATOR_LP = "The Left Parenthesis operator.";
            Texts.OPERATOR_RP = "The Right Parenthesis operator.";
            Texts.OPERATOR_LSB = "The Left Square Bracket operator.";
            Texts.OPERATOR_RSB = "The Right Square Bracket operator.";
            Texts.OPERATOR_LCB = "The Left Curly Bracket operator.";
            Texts.OPERATOR_RCB = "The Right Curly Bracket operator.";

            Texts.MathParser_WrongArg = "An argument is invalid.";
            // Refers to the first two VOIGT arguments, sigmma and gamma in FUNCDES_VOIGT above;
            // per this text, a call with both set to zero is rejected.
            Texts.VOIGT_SIGMAGAMMAZERO = "Voigt(): the first and second arguments cannot be both zero.";
            Texts.Romberg_NoIntegrand = "No integrand is defined.";
            Texts.TextSrcFrm_NoValidFile = "No valid source file is found.";


            Texts.NoEdition = "The license type is incorrect.";
            // FeatureForEdition and GraphForEdition both end with "the " and are followed by an
            // edition name and then UpgradeEdition, which begins with a space. An edition named
            // Pro would give "This feature is available only in the Pro Edition(s). Would you like
            // to go to the product URL to upgrade?"
            Texts.FeatureForEdition = "This feature is available only in the ";
            Texts.GraphForEdition = "The selected graph is available only in the ";
            Texts.UpgradeEdition = " Edition(s). Would you like to go to the product URL to upgrade?";
            Texts.BetaExpired = "This Beta release expires, please update this software.";

            Texts.LicenseManager = "License Manager";

            // The two Welcome_ entries pair up: one is the caption of the hide option and the
            // other explains how to turn the welcome screen back on.
            Texts.Welcome_ShowOnNextStart = "To show the welcome screen again next time DataScene starts, check the Show Welcome Screen on Next Startup check box on the Program Options dialog box (View -> Options -> Behavior -> Startup).";
            Texts.Welcome_HideOnNextStart = "Hide on Next Startup.";

            Texts.CloseProjectsTryAgain = "Please close all opened projects and try again.";
            Texts.ProgramToBeShutDown = "The program will be shut down. Do you want to continue?";
            Texts.CheckUpdatePrompt = "You may want to check update for the program now, which can be performed by selecting the DataScene Updater command on the Help menu.";
            // Ends with a colon and a space, so the name of the graph that is still initializing
            // is appended after it.
            Texts.GraphInitializing = "Please try again later. The following graph is still initializing: ";
            Texts.PromptDomainChange = "The series function domain has changed, closing this dialog box without applying the change will result in an incoherent internal state. Do you want to continue?";

            Texts.Series_LabelMember = "LabelMember";
            Texts.TwoGridDeleteFormulaConfirmation = "The target columns contain column formulas, do you want to delete them to prevent future applications of these formulas to the target columns?";
            // The Wizard_ entries cover the start and end of a wizard session, hints after
            // creating an animatable graph, and the cases where the wizard cannot continue.
            Texts.Wizard_Precaution = "The Wizard is about to assist you to complete your requested task. Please follow the instructions printed on the Wizard Window. Do not touch the menus, toolbars, ToolBox, or Navigator unless you are told to.";
            Texts.Wizard_Stopping = "This Wizard session is about to end. You may resume using the user interface as usual.";
            Texts.Wizard_TDGraphPrompt = "Since you have created a time-dependent graph, you may use the Time Travel tool on the ToolBox to create an animation.";
            Texts.Wizard_GraphSeqPrompt = "Since you have created a graph sequence, you may use the Graph Sequence tool on the ToolBox to create an animation.";
            Texts.Wizard_NoActiveCurve = "Please open and activate the graph that contains the curve you want to fit and try again.";
            Texts.Wizard_NoActiveGraph = "Please open and activate the graph that you want to process and try again.";
            Texts.Wizard_MultipleFilesError = "You have selected multiple files and the Wizard can not help you any more.";

            Texts.Animator_StopAnimation = "Please stop your animation before using this tool.";

            Texts.CSVFORMAT = "CSV Format";

            // Window titles for the ToolBox, Navigator, Messages and Wizard panes; the Title
            // suffix separates them from entries such as ToolBox_AllGraphs, which name ToolBox
            // tabs.
            Texts.ToolBox_Title = "ToolBox";
            Texts.Navigator_Title = "Navigator";
            Texts.MesgWnd_Title = "Messages";
            Texts.Wizard_Title = "Wizard";

            Texts.NoFormulaForLinkedSource = "It is not allowed to set formulas for a table that is linked to a file.";
            Texts.NoUpdateForBeta = "This feature is not available for this Beta software. Would you like to go to the product web site to check for update?";

            // string.Format runs once, here, using the AppName value at this moment. With AppName
            // set to "DataScene" above, the message starts "DataScene has caught an unhandled
            // exception." A later change to AppName is not reflected until SetTexts runs again.
            // The literal holds no other braces, so the single {0} is the only format item.
            Texts.MSG_AutoBugReport = string.Format("{0} has caught an unhandled exception. A bug report has been automatically generated. It is strongly recommended that you submit the report by clicking the Yes button below. No private or sensitive data of any kind from your computer will be collected and included in the report. Would you like to submit the report now?", AppName);

            Texts.MSG_UnlikeMatrix = "It appears that the current data table is too asymmetric to be a matrix. Do you want to proceed?";

            Texts.WARN_CULTURE_CHANGE = "Change this setting may cause errors in reading some of your old projects if they contain different data formats.";

            Texts.WARN_LOCALE_DATAFORMATS = "Choosing this option will cause errors in reading some of the Demo projects because they contain culture-insensitive data.";

            Texts.Row_Deletion = "Deleting Rows";

            // The {0} item takes the new axis minimum, so the text must be formatted with that
            // value before it is shown.
            Texts.MSG_LogAxisMinValueChangeTo = "The minimum value of the axis has been changed to {0} due to the change to logarithmic scale. You may adjust this value in the Scales table of this Axis Editor.";
        }
    }
}

using System;
namespace Infragistics.UltraChart.Shared.Styles
{
	#region Data Categories

	/// <summary>
	/// Describes the data Category that chart will draw
	/// </summary>
	public enum DataCategory
	{
		/// <summary>
		/// Numeric Data - data that contains numbers (double and int types etc).
		/// </summary>
		Numeric = 0,

		/// <summary>
		/// DateTime Data - data that contains dates, and times.
		/// </summary>
		DateTime = 1,

		/// <summary>
		/// Text Data - data that contains only text data.
		/// </summary>
		Text = 2,

		/// <summary>
		///	Combination Data - data that contains combination of
		/// Numeric, DateTime or Text data.
		/// </summary>
		Combination = 3
	}
	#endregion // Data Categories	

	#region  Document Data Format

	/// <summary>
	/// Custom formatting styles that will be applied to result in a string.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// The DocumentDataFormat describes formatting styles to be applied to whatever the target might be (e.g. ChartTextAppearance.ItemFormatString) to result in a string.  The following table describes the available format replacement options:
	/// </p>
	/// <blockquote><table border="0" cellspacing="0" cellpadding="0">
	/// 	<tr>
	/// 		<th class="tableHeader" valign="bottom" align="left" width="50%">Replacement Key</th>
	/// 		<th class="tableHeader" valign="bottom" align="left" width="50%">Replaced with Value</th>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop"><span class="code">&lt;ITEM_LABEL&gt;</span></td>
	/// 		<td width="50%" class="tableCellTop">Series or Grouping Label</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop"><span class="code">&lt;ITEM_PERCENT&gt;</span> </td>
	/// 		<td width="50%" class="tableCellTop">Item Percent</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop">
	/// 			<span class="code">&lt;ITEM_VALUE&gt;</span>
	/// 		</td>
	/// 		<td width="50%" class="tableCellTop">Data Value</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop">
	/// 		<span class="code">&lt;ROW_LABEL&gt;</span>
	/// 		</td>
	/// 		<td width="50%" class="tableCellTop">Series label</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop">
	/// 			<span class="code">&lt;COMPONENT_NAME&gt;</span>
	/// 		</td>
	/// 		<td width="50%" class="tableCellTop">Collection or Hole corresponding to a ring component</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop"><span class="code">&lt;CROSSBAND_LABEL&gt;</span></td>
	/// 		<td width="50%" class="tableCellTop">Label of General item</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop"><span class="code">&lt;LEGEND_RING_LABEL&gt;</span></td>
	/// 		<td width="50%" class="tableCellTop">Label of Ring</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCellTop"><span class="code">&lt;LEGEND_LABEL&gt;</span></td>
	/// 		<td width="50%" class="tableCellTop">Label of Legend Item</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_VALUE&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Data Value</td>
	/// 	</tr>
	///   	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_VALUE_n&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Data Value where n specifies which Y-field</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;COLUMN_LABEL&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Title presented in the axis</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_HIGH&gt;</span></td>
	/// 		<td width="50%" class="tableCell">High value of the boxplot or high of error bar (for error bars that are based on a dataseries).</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_LOW&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Low value of the boxplot or low of error bar (for error bars that are based on a dataseries).</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_MEDIAN&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Median of the boxplot or value of error bar (for error bars that are based on a dataseries).</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_MIN&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Min value of the boxplot or low of error bar (for error bars that are based on a dataseries).</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;DATA_MAX&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Max value of the boxplot or high of error bar (for error bars that are based on a dataseries).</td>
	/// 	</tr>
	///   	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;POINT&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Point for which the critera needs to be applied. This key can only be used in the <b>FormatString</b> of <b>CriteriaItem</b>s in <b>MultiChart</b>.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_MIN_VALUE&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Min value of a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_MIN_COLUMN&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Min column label of a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_MAX_VALUE&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Max value of a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_MAX_COLUMN&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Max column label of a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_AVERAGE&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Average of the values in a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_COUNT&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Count of the items in a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;GROUP_TOTAL&gt;</span></td>
	/// 		<td width="50%" class="tableCell">Total of all the values in a group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td width="50%" class="tableCell"><span class="code">&lt;PERCENTILE&gt;</span></td>
	/// 		<td width="50%" class="tableCell">When <span class="mono">Box</span> is defined as the type in a <b>HighLowAppearance</b>, then the percentile values can be customized and will be referenced as this custom marker.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td><span class="code">&lt;SERIES_STACK_TOTAL&gt;</span></td>
	/// 		<td>Stack total of all the series. This value is computed based on the Y values of the series and not by the PE.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td><span class="code">&lt;ITEM_STACK_TOTAL&gt;</span></td>
	/// 		<td>Stack total of all the items. This value is computed based on the Y values of the series and not by the PE.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td><span class="code">&lt;INCREASE_DECREASE_VALUE&gt;</span></td>
	/// 		<td>Gets the difference between the first point and last point in the group.</td>
	/// 	</tr>
	/// 	<tr>
	/// 		<td><span class="code">&lt;INCREASE_DECREASE_VALUE_PERCENT&gt;</span></td>
	/// 		<td>Gets the percentage difference between the first point and last point in the group.</td>
	/// 	</tr>
	/// </table>
	/// </blockquote>
	/// </remarks>
	public enum DocumentDataFormat
	{
		/// <summary>
		/// Used for replacing the item label with the actual series or grouping name.  Passes the specific card, plane or axis label selected.
		/// </summary>
		ItemLabel = 0,

		/// <summary>
		/// Used for replacing the item percent (normalized).
		/// </summary>
		ItemPercent = 1,

		/// <summary>
		/// Used to specify the item value.
		/// </summary>
		ItemValue = 2,

		/// <summary>
		/// Used to specify the series label that corresponds to the legend label.
		/// </summary>
		RowLabel = 3,

		/// <summary>
		/// Used for replacing Collections or Holes corresponding to a ring component in a pie chart.
		/// </summary>
		ComponentName	= 4,

		/// <summary>
		/// Used for replacing the label of a general item (i.e. General grouping in stacked chart).
		/// </summary>
		CrossbandLabel	= 5,

		/// <summary>
		/// Used for replacing the legend ring label.
		/// </summary>
		LegendBand	= 6,

		/// <summary>
		/// Used to specify the number format of the label.
		/// </summary>
		LegendLabel	= 7,

		/// <summary>
		/// Used to specify the data value (normalized).
		/// </summary>
		DataValue = 8,

		/// <summary>
		/// Used to specify an individual data value.
		/// </summary>
		/// <remarks>
		/// The value <span class="code">&lt;DATA_VALUE_n&gt;</span> can be used to specify an individual Y-data value where n is an integer value between zero and the length of the Y-PE data array.
		///	For example:<BR/>
		///	<span class="code">
		///		ChartLayer.ChartText.Add(new ChartTextAppearance(PositionValue.Far, "YR-VALUES=&lt;DATA_VALUE_0&gt;, &lt;DATA_VALUE_1&gt;, &lt;DATA_VALUE_2&gt;, &lt;DATA_VALUE_3&gt;"));
		///	</span><BR/>
		///	will result in the YR-VALUES equal to something such as:<BR/>
		///		YR-VALUES=275.33, 461.56, 760.90, 170.80
		/// </remarks>
		DataValueN = 9,
		
		/// <summary>
		/// Used to specify the column label that corresponds to a TickmarkLabel or an axis.  This value is normalized.
		/// </summary>
		ColumnLabel = 10,

		/// <summary>
		/// Used to specifiy the DataHigh for the boxplot and the Maximum value of the error bar.
		/// </summary>
		DataHigh = 11,

		/// <summary>
		/// Used to specifiy the DataLow for the boxplot and the Minimum value of the error bar.
		/// </summary>
		DataLow = 12,

		/// <summary>
		/// Used to specifiy the DataMedian for the boxplot and the Mean value of the error bar.
		/// </summary>
		DataMedian = 13,

		/// <summary>
		/// Used to specifiy the DataClose
		/// </summary>
		DataClose = 14,

		/// <summary>
		/// Used to specifiy the DataOpen.
		/// </summary>
		DataOpen = 15,

		/// <summary>
		/// Used to specifiy the DataHigh for the boxplot and the Maximum value of the error bar.
		/// </summary>
		DataMax = 16,

		/// <summary>
		/// Used to specifiy the DataLow for the boxplot and the Minimum value of the error bar.
		/// </summary>
		DataMin	= 17,

		/// <summary>
		/// Used to specify the value on which criteria needs to be applied. This format specifier
		/// is only valid within <span class="doc"><a href="HtmlDoc/Infragistics.ASP.UltraWebChart.html?Infragistics.UltraChart.Core.Primitives~Infragistics.UltraChart.Shared.Styles~AxisMarker~Criteria.html">Criteria<i>Item</i>s</a></span>.
		/// </summary>
		Point = 18,

		/// <summary>
		///	Used to specify the minimum value for the selected group.
		/// </summary>
		MinValue = 19,

		/// <summary>
		///	Used to specify the minimum column for the selected group.
		/// </summary>
		MinColumn = 20,

		/// <summary>
		///	Used to specify the maximum value for the selected group.
		/// </summary>
		MaxValue = 21,

		/// <summary>
		///	Used to specify the maximum column for the selected group.
		/// </summary>
		MaxColumn = 22,

		/// <summary>
		///	Used to specify the average of the valies in the grouping.
		/// </summary>
		Average = 23,

		/// <summary>
		///	Used to specify the number of items in the selected grouping.
		/// </summary>
		Count = 24,

		/// <summary>
		///	Used to specify the total of all the values in the grouping.
		/// </summary>
		Total = 25,

		/// <summary>
		/// Used to specify the percentile of a box in the boxplot chart.
		/// </summary>
		Percentile = 26,

		/// <summary>
		/// Used to specify the stack value for the items in the series.
		/// </summary>
		StackValueSeries	= 27,

		/// <summary>
		/// Used to specify the stack value for an individual point.
		/// </summary>
		StackValuePoint	= 28,

		/// <summary>
		/// Gets the difference between the first point and last point in the group.
		/// </summary>
		IncreaseDecreaseValue = 29,

		/// <summary>
		/// Gets the percentage difference between the first point and last point in the group.
		/// </summary>
		IncreaseDecreaseValuePercent = 30
	}
	#endregion //Document Data Format
}

// Stand-in for blong.WebControls, a chart renderer no registry serves: it renders a plain table.
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace blong.WebControls;

public class WebChartItem(string name, long value, bool exploded)
{
    public string Name = name;
    public long Value = value;
}

public class WebChart : Table
{
    public enum ChartType { Pie }
    public enum PieDiameter { MedumLarge }
    public enum PieThickness { Medium }
    public enum ChartFormat { Four }

    public List<WebChartItem> WebChartItems = new();
    public ChartType Type;
    public PieDiameter Diameter;
    public PieThickness Thickness;
    public ChartFormat Format;
    public bool ShowLegend, ShowValues;
    public int ExplodeOffset, Rotate;
    public string Title;

    protected override void RenderContents(HtmlTextWriter writer)
    {
        writer.Write("<caption>{0}</caption>", HttpUtility.HtmlEncode(Title));
        foreach (WebChartItem item in WebChartItems)
        {
            writer.Write("<tr><td>{0}</td><td>{1}</td></tr>", ShowLegend ? HttpUtility.HtmlEncode(item.Name) : "", ShowValues ? item.Value : "");
        }
    }
}

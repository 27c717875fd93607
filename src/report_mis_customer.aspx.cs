/*
 * Draws a pie chart of customer samples tested between two dates the user enters. Page_Load sends
 * anyone whose session lacks UserId or UserRole to the login page. The show button calls
 * fnGetData, which runs sp_MisReports with flag 1 and the two dates. It then turns each row of the
 * first result table into one pie slice and adds the chart to the tdPieInstrument cell.
 */
#region using Directive
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using blong.WebControls;
#endregion

public partial class MasterForms_Report_MIS_Customer : System.Web.UI.Page
{
    #region Globally Declaration
    AccessDB dbobj = new AccessDB();
    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any one missing value is enough to redirect, and an empty session is caught before
        // either key is read.
        if (Session.Count == 0 || Session["UserId"] == null || Session["UserRole"] == null)
        {
            Response.Redirect("~/frmLogin.aspx");
        }
    }
    #endregion

    #region User Methods
    private void fnGetData()
    {
        DataSet ds = new DataSet();
        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        dbobj.dbManager.AddParameters(0, "@flag", 1, ParameterDirection.Input);
        // Convert.ToDateTime throws a FormatException on empty or non-date text, and nothing here
        // catches it.
        dbobj.dbManager.AddParameters(1, "@FromDate", Convert.ToDateTime(txtfromdate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", Convert.ToDateTime(txttodate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        ds = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");

        // If no table comes back, nothing is drawn. A first table with zero rows still adds a
        // chart, but it has no slices.
        if (ds.Tables.Count != 0)
        {
            WebChart objchart = new WebChart();
            objchart.ID = "PieChartInstrument";
            objchart.Type = blong.WebControls.WebChart.ChartType.Pie;
            for (int intcount = 0; intcount < ds.Tables[0].Rows.Count; intcount++)
            {
                // Column 1 gives the slice label and column 2 its count, so a result of ("Acme",
                // 40) makes a slice labelled Acme worth 40. A null count makes Convert.ToInt64
                // throw.
                objchart.WebChartItems.Add(new WebChartItem(ds.Tables[0].Rows[intcount][1].ToString(), Convert.ToInt64(ds.Tables[0].Rows[intcount][2]), false));
            }
            objchart.BackColor = Color.LightGray;
            objchart.ForeColor = Color.Black;
            objchart.ShowLegend = true;
            objchart.ShowValues = true;
            objchart.Font.Size = 12;
            objchart.Diameter = WebChart.PieDiameter.MedumLarge;
            objchart.ExplodeOffset = 15;
            objchart.Rotate = 70;
            objchart.Thickness = WebChart.PieThickness.Medium;
            objchart.Title = "Customer Sample Tested";
            objchart.Format = WebChart.ChartFormat.Four;
            tdPieInstrument.Controls.Add(objchart);
        }
    }
    #endregion

    #region Button Events
    protected void ButShow_Click(object sender, EventArgs e)
    {
        fnGetData();
    }
    #endregion
}

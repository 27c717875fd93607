<%@ Page Language="C#" %>
<%-- Sign-in stand-in: any name signs in. --%>
<%
    if (!string.IsNullOrEmpty(Request.Form["user"]))
    {
        Session["UserId"] = Request.Form["user"];
        Session["UserRole"] = "User";
        Response.Redirect("~/report_mis_customer.aspx");
    }
%>
<form method="post">User <input name="user" /> <input type="submit" /></form>

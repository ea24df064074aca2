<%@ Page Language="C#" %>
<%-- Stand-in (stubs/) of the vendor's order form: shows an order that FirmaWS.asmx recorded; takes no payment. --%>
<script runat="server">
    string Zamowienie()
    {
        Guid uid;
        string plik = Guid.TryParse(Request.QueryString["UidZamowienia"], out uid) ? Server.MapPath("~/App_Data/Zamowienia/" + uid + ".txt") : null;
        return plik != null && System.IO.File.Exists(plik) ? System.IO.File.ReadAllText(plik) : "Nie ma takiego zamówienia.";
    }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Formularz zamówienia</title></head>
<body>
<h1>Formularz zamówienia</h1>
<pre><%= Server.HtmlEncode(Zamowienie()) %></pre>
<p>Atrapa sklepu: płatność nie jest pobierana.</p>
</body>
</html>

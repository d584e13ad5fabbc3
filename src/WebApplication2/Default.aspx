<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="WebApplication2._Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>WakeMeUp</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
    <asp:Label ID="Label6" runat="server" Text="Ano" />
    <asp:DropDownList ID="DropDownListAno" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListAno_SelectedIndexChanged">
        <asp:ListItem>1950</asp:ListItem><asp:ListItem>1951</asp:ListItem><asp:ListItem>1952</asp:ListItem><asp:ListItem>1953</asp:ListItem><asp:ListItem>1954</asp:ListItem><asp:ListItem>1955</asp:ListItem><asp:ListItem>1956</asp:ListItem><asp:ListItem>1957</asp:ListItem><asp:ListItem>1958</asp:ListItem><asp:ListItem>1959</asp:ListItem><asp:ListItem>1960</asp:ListItem><asp:ListItem>1961</asp:ListItem><asp:ListItem>1962</asp:ListItem><asp:ListItem>1963</asp:ListItem><asp:ListItem>1964</asp:ListItem><asp:ListItem>1965</asp:ListItem><asp:ListItem>1966</asp:ListItem><asp:ListItem>1967</asp:ListItem><asp:ListItem>1968</asp:ListItem><asp:ListItem>1969</asp:ListItem><asp:ListItem>1970</asp:ListItem><asp:ListItem>1971</asp:ListItem><asp:ListItem>1972</asp:ListItem><asp:ListItem>1973</asp:ListItem><asp:ListItem>1974</asp:ListItem><asp:ListItem>1975</asp:ListItem><asp:ListItem>1976</asp:ListItem><asp:ListItem>1977</asp:ListItem><asp:ListItem>1978</asp:ListItem><asp:ListItem>1979</asp:ListItem><asp:ListItem>1980</asp:ListItem><asp:ListItem>1981</asp:ListItem><asp:ListItem>1982</asp:ListItem><asp:ListItem>1983</asp:ListItem><asp:ListItem>1984</asp:ListItem><asp:ListItem>1985</asp:ListItem><asp:ListItem>1986</asp:ListItem><asp:ListItem>1987</asp:ListItem><asp:ListItem>1988</asp:ListItem><asp:ListItem>1989</asp:ListItem><asp:ListItem>1990</asp:ListItem><asp:ListItem>1991</asp:ListItem><asp:ListItem>1992</asp:ListItem><asp:ListItem>1993</asp:ListItem><asp:ListItem>1994</asp:ListItem><asp:ListItem>1995</asp:ListItem><asp:ListItem>1996</asp:ListItem><asp:ListItem>1997</asp:ListItem><asp:ListItem>1998</asp:ListItem><asp:ListItem>1999</asp:ListItem><asp:ListItem>2000</asp:ListItem><asp:ListItem>2001</asp:ListItem><asp:ListItem>2002</asp:ListItem><asp:ListItem>2003</asp:ListItem><asp:ListItem>2004</asp:ListItem><asp:ListItem>2005</asp:ListItem><asp:ListItem>2006</asp:ListItem><asp:ListItem>2007</asp:ListItem><asp:ListItem>2008</asp:ListItem><asp:ListItem>2009</asp:ListItem><asp:ListItem>2010</asp:ListItem><asp:ListItem>2011</asp:ListItem><asp:ListItem>2012</asp:ListItem><asp:ListItem>2013</asp:ListItem><asp:ListItem>2014</asp:ListItem><asp:ListItem>2015</asp:ListItem><asp:ListItem>2016</asp:ListItem><asp:ListItem>2017</asp:ListItem><asp:ListItem>2018</asp:ListItem><asp:ListItem>2019</asp:ListItem><asp:ListItem>2020</asp:ListItem><asp:ListItem>2021</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2024</asp:ListItem><asp:ListItem>2025</asp:ListItem><asp:ListItem>2026</asp:ListItem>
    </asp:DropDownList>
    <asp:Label ID="Label7" runat="server" Text="Mês" />
    <asp:DropDownList ID="DropDownListMes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListMes_SelectedIndexChanged">
        <asp:ListItem>Janeiro</asp:ListItem><asp:ListItem>Fevereiro</asp:ListItem><asp:ListItem>Março</asp:ListItem><asp:ListItem>Abril</asp:ListItem><asp:ListItem>Maio</asp:ListItem><asp:ListItem>Junho</asp:ListItem><asp:ListItem>Julho</asp:ListItem><asp:ListItem>Agosto</asp:ListItem><asp:ListItem>Setembro</asp:ListItem><asp:ListItem>Outubro</asp:ListItem><asp:ListItem>Novembro</asp:ListItem><asp:ListItem>Dezembro</asp:ListItem>
    </asp:DropDownList>
    <asp:Calendar ID="Calendario" runat="server" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:Button ID="Cadastrar" runat="server" Text="Cadastrar" OnClick="TESTE" />
    <asp:Button ID="Button1" runat="server" Text="Motivadores" OnClick="Botao" />
    <asp:Button ID="Button2" runat="server" Text="Visualizar" OnClick="Visualizar" />
    <asp:Label ID="LabelError" runat="server" />
    <asp:Image ID="Image1" runat="server" />
    <asp:Image ID="Image2" runat="server" />
    <asp:Literal ID="Literal1" runat="server" />
</form>
</body>
</html>

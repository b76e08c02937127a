<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="Fenvalix.NorroVan.Global" %>

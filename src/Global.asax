<%@ Application Codebehind="Global.asax.cs" Inherits="BingMapProjectDemo.Global" Language="C#" %>

<%@ WebService Language="C#" CodeBehind="SaveDataFromQuestionnaire.asmx.cs" Class="BRALANOR.Web.WebServices.SaveDataFromQuestionnaire" %>

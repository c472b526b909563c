<%@ Application Inherits="EVTAVIA.MvcApplication" Language="C#" %>

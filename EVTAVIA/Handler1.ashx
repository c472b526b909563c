<%@ WebHandler Language="C#" Class="EVTAVIA.Handler1" %>

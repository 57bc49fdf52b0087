<%@ Application Language="C#" Inherits="Ch10_AddOptionControls.Global" %>

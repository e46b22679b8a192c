/*
 * Default method rendering an object's public properties as "Name: value" lines joined by the
 * platform newline.
 */
using System;
using System.Linq;

namespace BLL.Workflow._IAppServices
{
    public interface ISendMailData
    {
        string GetMailData(object data)
        {
            return string.Join(Environment.NewLine, data.GetType().GetProperties().Select(p => $"{p.Name}: {p.GetValue(data)}"));
        }
    }
}

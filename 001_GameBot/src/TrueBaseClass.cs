/*
 * IssueInfo adds a list of BeforeIssue records (issue, code, status code) to BaseHttpResponse; the
 * constructor creates the list empty, so a new instance starts with no null list.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    public class IssueInfo : BaseHttpResponse
    {
        public List<BeforeIssue> app_data;
        public IssueInfo()
        {
            app_data = new List<BeforeIssue>();
        }
    }

    public class BeforeIssue
    {
        public String issue;
        public String code;
        public String statuscode;
    }
}

using System;

using Microsoft.FxCop.Sdk;

namespace CustomSecurityRule
{
    public class PossiblePasswordDisclosure : BaseRule
    {
        public PossiblePasswordDisclosure() : base("PossiblePasswordDisclosure")
        { }

        public override ProblemCollection Check(Member m)
        {
            // The casting below enforces that 'm' is a field.
            Field field = m as Field;
            // Members that are not fields fall through and return null, meaning no problem.
            if(field != null)
            {
                var fieldName = field.Name.Name;
                // Upper-casing makes the match case-insensitive, so "userPassword" becomes
                // "USERPASSWORD" and matches.
                var capsFieldName = fieldName.ToUpper();
                if(capsFieldName.IndexOf("PASS") != -1)
                {
                    // The field's own name fills the resolution message.
                    Problems.Add(new Problem(GetResolution(fieldName)));
                    // We return the error from here.
                    return Problems;
                }
            }

            // No error. PASSWORD DISCLOSURE check has been cleared.
            return null;
        }
    }
}

/*
 * Reads and writes the company's contact details, kept as rows of an enumeration table whose type
 * names start with "Company", one row per detail. GetCompanyInfo copies each such row onto a
 * CompanyInfo by its type name. UpdateCompanyInfo overwrites the matching rows from a CompanyInfo
 * and records in instance flags which details already had a row. CreateEnumerations then adds a
 * row for each detail still unflagged, and one SaveChanges call writes both updated and added
 * rows. Text details live in a row's Name and the logo in its Image. Because the flags are shared
 * instance state, CreateEnumerations relies on the update loop having run first on the same
 * instance.
 */
using System;
using System.Linq;
using BRALANOR.Core.DataAccessLayer.DataObjects;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
    public class CompanyInfoManager
    {
        /// <summary>
        /// Each flag is set by UpdateCompanyInfo when a row for the matching detail exists;
        /// CreateEnumerations adds a new row only for details whose flag is still false.
        /// </summary>
        private bool isCompanyName=false;
        private bool isCompanyAddress1=false;
        private bool isCompanyAddress2=false;
        private bool isCompanyCity = false;
        private bool isCompanyZIP=false;
        private bool isCompanyCountry=false;
        private bool isCompanyPhone=false;
        private bool isCompanyURL=false;
        private bool isCompanyEmail=false;
        private bool isCompanyLogo=false;

        /// <summary>
        /// Used only by GetCompanyInfo; UpdateCompanyInfo declares its own local context, which
        /// shadows this field.
        /// </summary>
        private BSCEntities context;
        public CompanyInfo GetCompanyInfo()
        {
            context = new BSCEntities();

            // Include loads each row's type with it, so the switch can read the type name without
            // a further query per row; the StartsWith filter keeps types such as "CompanyName" or
            // "CompanyLogo".
            var companyEnumarations = context.Enumarations.Include("Enumeration_Type").Where(e => e.Enumeration_Type.Name.StartsWith("Company"));
          CompanyInfo ci=  new CompanyInfo();
            // If two rows share a type, the one enumerated last wins; a detail with no row keeps
            // the CompanyInfo default.
            foreach (var item in companyEnumarations)
            {
                switch (item.Enumeration_Type.Name)
                {
                    case "CompanyName":
                        ci.CompanyName = item.Name;
                        break;
                    case "CompanyAddress1":
                        ci.CompanyAddress1 = item.Name;
                        break;
                    case "CompanyAddress2":
                        ci.CompanyAddress2 = item.Name;
                        break;
                    case "CompanyCity":
                        ci.CompanyCity = item.Name;
                        break;
                    case "CompanyZIP":
                        ci.CompanyZip = item.Name;
                        break;
                    case "CompanyCountry":
                        ci.CompanyCountry = item.Name;
                        break;
                    case "CompanyPhone":
                        ci.CompanyPhone = item.Name;
                        break;
                    case "CompanyURL":
                        ci.CompanyURL = item.Name;
                        break;
                    case "CompanyEmail":
                        ci.CompanyEmail = item.Name;
                        break;
                    case "CompanyLogo":
                        // The logo is the one detail read from Image instead of Name.
                        ci.CompanyLogo = item.Image;
                        break;

                }
            }
            return ci;
        }

        /// <summary>
        /// Returns true when the save succeeds and false when SaveChanges throws; an exception
        /// raised in CreateEnumerations happens before the try block and reaches the caller.
        /// </summary>
        public bool UpdateCompanyInfo(CompanyInfo ci)
        {
            BSCEntities context = new BSCEntities();
            var companyEnumarations = context.Enumarations.Include("Enumeration_Type").Where(e => e.Enumeration_Type.Name.StartsWith("Company"));
           
            foreach (var item in companyEnumarations)
            {
                switch (item.Enumeration_Type.Name)
                {
                    case "CompanyName":
                        // These assignments only change entities tracked by the context; nothing
                        // reaches the database until SaveChanges below.
                        item.Name = ci.CompanyName;
                        isCompanyName = true;
                        break;
                    case "CompanyAddress1":
                        item.Name = ci.CompanyAddress1;
                        isCompanyAddress1 = true;
                        break;
                    case "CompanyAddress2":
                        item.Name = ci.CompanyAddress2;
                        isCompanyAddress2 = true;
                        break;
                    case "CompanyCity":
                        item.Name = ci.CompanyCity;
                        isCompanyCity = true;
                        break;
                    case "CompanyZIP":
                        item.Name = ci.CompanyZip;
                        isCompanyZIP = true;
                        break;
                    case "CompanyCountry":
                        item.Name = ci.CompanyCountry;
                        isCompanyCountry = true;
                        break;
                    case "CompanyPhone":
                        item.Name = ci.CompanyPhone;
                        isCompanyPhone = true;
                        break;
                    case "CompanyURL":
                        item.Name = ci.CompanyURL;
                        isCompanyURL = true;
                        break;
                    case "CompanyEmail":
                        item.Name = ci.CompanyEmail;
                        isCompanyEmail = true;
                        break;
                    case "CompanyLogo":
                        item.Image = ci.CompanyLogo;
                        isCompanyLogo = true;
                        break;

                }
            }
            // Must follow the loop because it reads the flags the loop sets; rows it adds go into
            // the same context so they are saved together with the updates.
            CreateEnumerations(ci, context);

            try
            {
                // A single call persists both the modified rows and the newly added ones.
                context.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void CreateEnumerations(CompanyInfo ci, BSCEntities context)
        {
            // All types are loaded into a list once so List.Find can look each detail's type up in
            // memory.
            var ets = context.Enumeration_Type.Select(et => et).ToList();
            Enumaration en;
           
            if (!isCompanyName)
            {
                en = new Enumaration();
                en.Name = ci.CompanyName;
                // Find returns null when no type has this name, and reading ID then throws a
                // NullReferenceException, so every detail without a row needs its type row to
                // exist.
                en.Type_FK = ets.Find((et) => et.Name == "CompanyName").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyAddress1)
            {
                en = new Enumaration();
                en.Name = ci.CompanyAddress1;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyAddress1").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyAddress2)
            {
                en = new Enumaration();
                en.Name = ci.CompanyAddress2;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyAddress2").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyCity)
            {
                en = new Enumaration();
                en.Name = ci.CompanyCity;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyCity").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyZIP)
            {
                en = new Enumaration();
                en.Name = ci.CompanyZip;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyZIP").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyCountry)
            {
                en = new Enumaration();
                en.Name = ci.CompanyCountry;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyCountry").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyPhone)
            {
                en = new Enumaration();
                en.Name = ci.CompanyPhone;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyPhone").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyURL)
            {
                en = new Enumaration();
                en.Name = ci.CompanyURL;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyURL").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyEmail)
            {
                en = new Enumaration();
                en.Name = ci.CompanyEmail;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyEmail").ID;
                context.AddToEnumarations(en);
            }
            if (!isCompanyLogo)
            {
                en = new Enumaration();
                // The logo row gets only Image; its Name is left unset, matching how
                // GetCompanyInfo reads the logo.
                en.Image = ci.CompanyLogo;
                en.Type_FK = ets.Find((et) => et.Name == "CompanyLogo").ID;
                context.AddToEnumarations(en);
            }
        }
    }
}

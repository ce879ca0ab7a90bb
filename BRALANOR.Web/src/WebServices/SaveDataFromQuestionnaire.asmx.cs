/*
 * A web service callable from script that turns a serialized questionnaire into Survey_Question
 * and Survey_Answer rows for form formID. The other two methods only return fixed greeting text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Services.Protocols;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.WebServices
{
    /// <summary>
    /// Summary description for SaveDataFromQuestionnaire
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class SaveDataFromQuestionnaire : System.Web.Services.WebService
    {

        [WebMethod]
        public void SaveData(String name, int formID)
        {
            BSCEntities entities = new BSCEntities();
            Survey_Form form = new Survey_Form();

            // name carries URL-encoded fields named Question[Question][i][TextBoxQuestion] and
            // Question[Question][i][Answer][j][TextBoxAnswer]. After decoding, the string is
            // parsed again as a query string for every lookup.
            String s = Server.UrlDecode(name);
            int i = 0, j=0;
            string question = "Question[Question]["+i+"]";
            string s1;
            // Questions are read by index from 0 until the first missing key. An empty text is
            // skipped but still uses up its index, so Order keeps the gaps: texts "A", "", "B" are
            // saved with Order 0 and 2.
            while ((s1 = HttpUtility.ParseQueryString(s).Get(question + "[TextBoxQuestion]")) != null)
            {
                if (s1 != "")
                {
                    Survey_Question quest = new Survey_Question();
                    quest.Question = s1;
                    quest.Order = i;
                    quest.Form_FK = formID;
                    
                    entities.AddToSurvey_Question(quest);
                    // Saving here gives quest.ID its database key before the answers reference it
                    // through Question_FK.
                    entities.SaveChanges(); //provizorní záchytný bod
                    
                    string s2;
                    j = 0;
                    string answer = "[Answer][" + j + "]";

                    // Answers follow the same rule within each question: they are read from index
                    // 0 until a key is missing, and empty texts are skipped while j still
                    // advances.
                    while ((s2 = HttpUtility.ParseQueryString(s).Get(question + answer + "[TextBoxAnswer]")) != null)
                    {
                        if (s2 != "")
                        {
                            Survey_Answer answer1 = new Survey_Answer();
                            answer1.Question_FK = quest.ID;
                            answer1.Answer = s2;
                            answer1.Order = j;
                            entities.AddToSurvey_Answer(answer1);
                            entities.SaveChanges(); //provizorní záchytný bod
                        }
                        answer = "[Answer][" + (++j) + "]";
                    }
                }
                question = "Question[Question][" + (++i) + "]";
            }
        }

        [WebMethod]
        public string HelloToYou(string name)
        {
            return "Hello " + name;
        }

        [WebMethod]
        public string sayHello()
        {
            return "hello ";
        }

       
    }
}

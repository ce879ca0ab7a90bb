using System;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using System.Collections.Generic;
using Telerik.Charting;

namespace BRALANOR.Web.UserControls.Evaluation
{
    /// <summary>
    /// Permet d'afficher un graphique représentant le modèle sigmoïde de calcul de 
    /// représentation des prime selon la note de chaque collaborateur
    /// </summary>
    public partial class BonusSigmoid : System.Web.UI.UserControl
    {
        /// <summary>
        /// Valeur associée à la fonction Sigmoïde
        /// </summary>
        public double PublicValueA
        {
            get
            {
                // The cast throws InvalidOperationException when the box is empty, so read this
                // only after a value has been entered.
                return (double)RadNumericTextBoxA.Value;
            }
            set
            {
                RadNumericTextBoxA.Value = value;
            }
        }

        /// <summary>
        /// Valeur associée à la fonction Sigmoïde
        /// </summary>
        public double PublicValueB
        {
            get
            {
                // Like PublicValueA, this throws when the box is empty.
                return (double)RadNumericTextBoxB.Value;
            }
            set
            {
                RadNumericTextBoxB.Value = value;
            }
        }

        /// <summary>
        /// Au démarrage
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // with parent bug, we need to first retrieve the parent then form the parent to get the checkbox
            // http://stackoverflow.com/questions/254203/iterating-through-all-controls-with-readonly-parent-in-asp-net
            bool caseReward =
                ((System.Web.UI.WebControls.CheckBox)
                 (this.Parent.FindControl("CheckBoxReward"))).Checked;
            // The parent must contain a CheckBox with ID CheckBoxReward, or the cast above throws.
            // When it is unchecked, the load stops here and visibility and the chart keep their
            // previous state.
            if (!caseReward)
            {
                return;
            }
            
            // This checkbox only sets visibility. The chart below is still built while the control
            // is hidden.
            bool casePKPI =
                ((System.Web.UI.WebControls.CheckBox) (this.Parent.FindControl("CheckBoxPKPIs"))).Checked;
            if (!casePKPI)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }

            if (!IsPostBack)
            {
                //Au chargement de la page, on enlève tout les anciens graphe qui auraient
                //pu persister dans la mémoire
                RadChart1.RemoveAllSeries();
            }
            // This count is taken before this load adds its own series.
            if (RadChart1.Series.Count > 0)
            {
                //Si on a déjà un graphe, on peut supprimer, on active donc le bouton
                RadButtonClear.Visible = true;
            }
            else
            {
                //sinon, on désactive
                RadButtonClear.Visible = false;
            }
            // The Try button hides only once more than three series are already plotted.
            if (RadChart1.Series.Count > 3)
            {
                //si on affiche déjà trois graphe, on ne peut plus en ajouter
                RadButtonTry.Visible = false;
            }
            else
            {
                //sinon, on peut encore en ajouter
                RadButtonTry.Visible = true;
            }
            
            //On construit le graphe que l'utilisateur veut rajouteril existe plusieurs méthodes.
            //on peut aussi construire le dataset avant puis le formater. c'est une des méthodes
            //proposées par telerik.
            
            ChartSeries series1 = new ChartSeries();
            series1.Type = ChartSeriesType.Line;
            series1.Appearance.LabelAppearance.Visible = false;
            List<double> list = new List<double>();
            //on ajoute des points au graphe
            for (int i = 0; i < 100; i++)
            {
                // There is one point per integer score from 0 to 99. Value.Value throws if A or B
                // is empty.
                double sigmoid = SigmoidHelper.Sigmoid(i, RadNumericTextBoxA.Value.Value, RadNumericTextBoxB.Value.Value);
                ChartSeriesItem chartValue = new ChartSeriesItem();
                chartValue.YValue = sigmoid;
                series1.Items.Add(chartValue);
            }

            //on ajoute le graphe lui-même
            RadChart1.Series.Add(series1);

            //On peut ajouter les axes, mais ce n'est pas obligatoire
            series1.PlotArea.XAxis.LabelStep = 5;
            // The X axis starts at 0 to match the first score plotted.
            series1.PlotArea.XAxis.MinValue = 0;
            series1.PlotArea.XAxis.AxisLabel.TextBlock.Text = "Performance";

            //comme on peut avoir plusieurs graphe, on donne des noms différent à chaque valeurs
            series1.Name = RadNumericTextBoxA.Value.ToString() + " - " + RadNumericTextBoxB.Value.ToString();

            series1.PlotArea.XAxis.Appearance.LabelAppearance.Visible = true;
        }

        protected void RadButtonClear_Click(object sender, EventArgs e)
        {
            // Click handlers run after Page_Load, so this also removes the series added during the
            // same request.
            RadChart1.RemoveAllSeries();
        }
    }
}

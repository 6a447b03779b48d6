namespace LotteryAnalysis.Properties {
    
    
    /// <summary>
    /// The strings of the main window's log and messages, looked up in the user interface
    /// culture.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LotteryAnalysis.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string biggestTimeEver {
            get {
                return ResourceManager.GetString("biggestTimeEver");
            }
        }
        
        internal static string smallestTimeEver {
            get {
                return ResourceManager.GetString("smallestTimeEver");
            }
        }
        
        internal static string difference {
            get {
                return ResourceManager.GetString("difference");
            }
        }
        
        internal static string average {
            get {
                return ResourceManager.GetString("average");
            }
        }
        
        internal static string doubles {
            get {
                return ResourceManager.GetString("doubles");
            }
        }
        
        internal static string triples {
            get {
                return ResourceManager.GetString("triples");
            }
        }
        
        internal static string quadruples {
            get {
                return ResourceManager.GetString("quadruples");
            }
        }
        
        internal static string quintuples {
            get {
                return ResourceManager.GetString("quintuples");
            }
        }
        
        internal static string largestDrought {
            get {
                return ResourceManager.GetString("largestDrought");
            }
        }
        
        internal static string mostCombos {
            get {
                return ResourceManager.GetString("mostCombos");
            }
        }
        
        internal static string avgMaxDrought {
            get {
                return ResourceManager.GetString("avgMaxDrought");
            }
        }
        
        internal static string overallEvens {
            get {
                return ResourceManager.GetString("overallEvens");
            }
        }
        
        internal static string overallOdds {
            get {
                return ResourceManager.GetString("overallOdds");
            }
        }
        
        internal static string of {
            get {
                return ResourceManager.GetString("of");
            }
        }
        
        internal static string numbersNotOrdered {
            get {
                return ResourceManager.GetString("numbersNotOrdered");
            }
        }
    }
}

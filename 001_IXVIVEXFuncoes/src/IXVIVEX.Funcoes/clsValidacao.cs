/*
 * Validates CPF, CNPJ and, per state sigla, inscrição estadual numbers by recomputing their check
 * digits. Each validator first strips punctuation with clsUtil._ixvivexRetiraChar and reads digits
 * at fixed positions. It then forms weighted digit sums reduced modulo 11 (modulo 9 or 10 in a few
 * states) and compares the result with the trailing digits. The methods handle failures
 * differently: the CPF check rethrows parsing errors as Exceptions, the CNPJ check lets them
 * propagate, and the state check turns any exception into false. A sigla with no matching branch
 * also yields false.
 */
using System;

namespace _ixvivex.Funcoes
{
    public class clsValidacao 
    {
        /// <summary>
        /// Accepts only 11 characters after punctuation is stripped, rejects strings of one
        /// repeated digit, then verifies both check digits. A non-digit makes Convert.ToInt32 throw
        /// FormatException, which surfaces as an Exception with the first message; a null CPF fails
        /// inside _ixvivexRetiraChar and ends with the generic message.
        /// </summary>
        public static bool _ixvivexValidaCPF(string CPF) 
        { 
         
            try
            {
                CPF = clsUtil._ixvivexRetiraChar(CPF);

                 if (CPF.Length != 11)
                    return false;

                 String strAux = CPF.Substring(0, 9); 
                 String strDigitos = CPF.Substring(9, 2); 

               // Repeated-digit strings are rejected here because they satisfy the arithmetic
               // below: for 11111111111, both computed digits come out as 1.
               if ((CPF.Length != 11) ||  

                  (CPF == "11111111111")|| 

                  (CPF == "22222222222")|| 

                  (CPF == "33333333333")|| 

                  (CPF == "44444444444")|| 

                  (CPF == "55555555555")|| 

                  (CPF == "55555555555")|| 

                  (CPF == "66666666666")|| 

                  (CPF == "77777777777")|| 

                  (CPF == "88888888888")|| 

                  (CPF == "99999999999")|| 

                  (CPF == "00000000000")) 

               { 

                //Erro 

                  return false; 

               } 


               // First check digit: the nine base digits are weighted 10 down to 2. For
               // 12345678909 the sum is 210, 210 mod 11 is 1, and 11 − 1 gives 10, which becomes 0
               // and matches the tenth digit.
               int iSoma = 0; 

               for (int i=0; i < 9; i++) 

               { 

                  iSoma = iSoma + (Convert.ToInt32(CPF.Substring(i, 1)) * (10-i)); 

               } 

               int iResto = 11 - (iSoma % 11); 

               if ((iResto == 10)||(iResto == 11)) 

               { 

                  iResto = 0; 

               } 

               if (iResto != Convert.ToInt32(CPF.Substring(9, 1))) 

               { 

                  //Erro 

                  return false; 

               } 

               iSoma = 0; 

               // Second check digit: ten digits, including the first check digit already matched,
               // are weighted 11 down to 2. For 12345678909 the sum is 255, the remainder 2, and
               // the digit 9, the last one.
               for (int i=0; i < 10; i++) 

               { 

                  iSoma = iSoma + (Convert.ToInt32(CPF.Substring(i, 1)) * (11-i)); 

               } 

               iResto = 11 - (iSoma % 11); 

               if ((iResto == 10)||(iResto == 11)) 

               { 

                  iResto = 0; 

               } 

               if (iResto != Convert.ToInt32(CPF.Substring(10, 1))) 

               { 

                  //Erro 

                  return false; 

               } 

               //CPF Válido 

               return true; 
            }
            catch (FormatException )
            {
                // FormatException from a non-digit character is caught before the general handler,
                // so it gets the more specific message.
                throw new Exception("CPF no formato Inválido. Verifique a conversão do CPF se está correta.");
            }
            catch (Exception)
            {
                throw new Exception("CPF no formato Inválido.");
            }            
        } 
              
        /// <summary>
        /// Uses the same check-digit scheme as CPF but over 14 characters. There is no exception
        /// handler, so non-digits make Convert.ToInt16 throw FormatException, and a null cnpj
        /// throws from _ixvivexRetiraChar.
        /// </summary>
        public static bool _ixvivexValidaCNPJ (string cnpj) 
        {            
            cnpj = clsUtil._ixvivexRetiraChar(cnpj); 

            if (cnpj.Length != 14)
            {   
                return false;}

            switch (cnpj)
                {
                    case "11111111111111": return false;
                    case "00000000000000": return false;
                    case "22222222222222": return false;
                    case "33333333333333": return false;
                    case "44444444444444": return false;
                    case "55555555555555": return false;
                    case "66666666666666": return false;
                    case "77777777777777": return false;
                    case "88888888888888": return false;
                    case "99999999999999": return false;
                                        
                    default: break;
                }
            

            //Verifica dígitos verificadores 
            string cnpjDV = cnpj.Substring(12, 2);
            // cnpjDV keeps the two trailing check digits, and cnpj is cut to the twelve base
            // digits.
            cnpj = cnpj.Substring(0, 12); 

            // One right-to-left pass builds both sums. soma uses weights 2 to 9, then 2 to 5. si
            // uses the same cycle shifted one step, 3 to 9 then 2 to 6, which are the second check
            // digit's weights for the base digits. peso_temp keeps the current weight before peso
            // advances.
            int soma = 0, si = 0, peso = 2;

            for (int ni = 11; ni >= 0; ni--)
            {
                int algarismo =
                     Convert.ToInt16(cnpj.Substring(ni, 1));
                int peso_temp = peso;
                peso = peso < 9 ? peso + 1 : 2;
                soma += algarismo * peso_temp;
                si += algarismo * peso;
            }

            // Remainders 0 and 1 map to check digit 0; any other remainder gives 11 minus the
            // remainder.
            soma %= 11;
            int fDV1 = soma < 2 ? 0 : 11 - soma;

            // The first check digit has weight 2 in the second sum, so it is added here rather
            // than in the loop. For 11222333000181 the sums give 102 (remainder 3, digit 8) and
            // 104 + 16 = 120 (remainder 10, digit 1), so "81" matches.
            si = (si + 2 * fDV1) % 11;
            int fDV2 = si < 2 ? 0 : 11 - si;

            string dvs = fDV1.ToString() + fDV2.ToString();
            
            return (cnpjDV == dvs);
        }


        /// <summary>
        /// Chooses a check-digit rule by SiglaEstado, compared upper-cased, and reads Codigo at
        /// fixed positions from its start. Each branch returns true only on a match; a mismatch
        /// falls through to the final false. A Codigo shorter than a branch expects makes Substring
        /// throw ArgumentOutOfRangeException, a non-digit makes Convert throw FormatException, and
        /// a null argument throws NullReferenceException; the catch turns all of these into false.
        /// </summary>
        public static bool _ixvivexValidaInscricao(string SiglaEstado, string Codigo)
        {
            /*
             Siglas dos Estados: 
		A1- AC - Acre 
		A2- AL - Alagoas 
		A3- AP - Amapá 
		A4- AM - Amazonas 
		A5- BA – Bahia 
		A6- CE - Ceará 
		A7- DF - Distrito Federal 
		A8- ES - Espírito Santo 
		A9- GO - Goiás 
		B1- MA - Maranhão 
		B2- MT - Mato Grosso 
		B3- MS - Mato Grosso do Sul 
		B4- MG - Minas Gerais 
		B5- PA - Pará 
		B6- PB - Paraíba 
		B7- PR - Paraná 
		B8- PE - Pernambuco 
		B9- PI - Piauí 
		C1- RJ - Rio de Janeiro 
		C2- RN - Rio Grande do Norte 
		C3- RS - Rio Grande do Sul 
		C4- RO - Rondônia 
		C5- RR - Roraima 
		C6- SC - Santa Catarina 
		C7- SP - São Paulo 
		C8- SE - Sergipe 
		C9- TO - Tocantins 
             */

            try
            {
                Codigo = clsUtil._ixvivexRetiraChar(Codigo);
                // AC: eleven base digits and two check digits. The first pass weights 4, 3, 2,
                // then 9 down to 2, because a weight of 2 resets the multiplier to 10 before the
                // decrement. Results of 10 or 11 become 0.
                if (SiglaEstado.ToUpper() == "AC")
                {
                   string Inscricao;
			        string Digitos = ""; 
			        Inscricao = Codigo.Substring(0,11); 
			        Digitos = Codigo.Substring(11, 2); 
			        int Multiplier = 4; 
			        int Soma = 0; 

			        for(int Count = 0; Count < Inscricao.Length; Count++) 
			        { 
				        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
			
				    if (Multiplier == 2) 
					        Multiplier = 10; 
				        Multiplier--; 
			        } 
                    int resto = Soma % 11;
                    int digit1 = 11 - resto; 
                    int DV1 = 0; 
                    if (digit1 != 10 && digit1 != 11) 
				            DV1 = digit1; 


                    // The second pass appends the first computed digit and weights the twelve
                    // digits 5, 4, 3, 2, then 9 down to 2.
                    Multiplier = 5; 
                    Soma = 0; 
                    Inscricao += DV1.ToString()  ; 
                    
                    for(int Count = 0; Count < Inscricao.Length; Count++) 
                    { 
                        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
			
                        if (Multiplier == 2) 
                            Multiplier = 10; 
                        Multiplier--; 
                    }                
                    resto = Soma % 11; 
                    int digit2 = 11 - resto; 
                    int DV2 = 0; 
                    if (digit2 != 10 && digit2 != 11) 
                        DV2 = digit2; 
			
			        string DVs = DV1.ToString() + DV2.ToString(); 
			 
			        if(Digitos  ==  DVs) 
				        return true; 			
			
                }
                else if (SiglaEstado.ToUpper() == "SE" ||  SiglaEstado.ToUpper() == "AL" ||  SiglaEstado.ToUpper() == "PB" ||  
                        SiglaEstado.ToUpper() == "PA" ||  SiglaEstado.ToUpper() == "AC" ||  SiglaEstado.ToUpper() == "AM" ||
                        SiglaEstado.ToUpper() == "CE" ||  SiglaEstado.ToUpper() == "RN" ||  SiglaEstado.ToUpper() == "SC" ||  
                        SiglaEstado.ToUpper() == "MS" ||  SiglaEstado.ToUpper() == "ES" ||  SiglaEstado.ToUpper() == "MA")
                {
			        string Inscricao1; 
			        string Digitos1 = ""; 
			 
			        Inscricao1 = (Codigo).Substring(0, 8); 
			        Digitos1 = (Codigo).Substring(8, 1); 
			 
			         int Multiplier1 = 9; 
			         int Soma1 = 0; 
			         for(int Count = 0; Count < Inscricao1.Length; Count++) 
					        { 
						        Soma1 += Multiplier1 * Convert.ToInt32(Inscricao1[Count].ToString()); 
						        Multiplier1--; 
					        } 
			         int Resto1 = Soma1 % 11; 
			         int digit1 = 11 - Resto1; 
			         int DV = 0; 
			         if (digit1 != 10 && digit1 != 11) 
					        DV = digit1; 
			 
			        if(Convert.ToInt32(Digitos1) == (DV)) 
					        return true; 
                }              
				
                else if (SiglaEstado.ToUpper() == "GO")
                {
                    // GO: eight base digits weighted 9 down to 2 and one check digit, with several
                    // special cases tried in order.
                    string inscricao, digitos;
			
			        inscricao = Codigo.Substring(0,8); 
 
			      digitos = Codigo.Substring(8,1);
			
			      // The single base 11094402 accepts either 0 or 1 as its check digit.
			      if(inscricao == "11094402")
			      {
				      if(digitos == "1" || digitos == "0")
					      return true;
			      }
            
			      int Multiplier = 9;
			      int Soma = 0;
			 
                  for(int Count = 0; Count < inscricao.Length; Count++)
                  {
					      Soma += Multiplier * Convert.ToInt32(inscricao[Count].ToString());
					      Multiplier--;
			      }
			 
			      int Resto = Soma % 11;
			 
			
			      if(Resto == 0 && digitos == "0" )
				      return true;
			
			      // A remainder of 1 means check digit 1 when the base, read as a number, lies
			      // between 10103105 and 10119997 inclusive, and 0 outside that range.
			      if(Resto == 1 && Convert.ToInt32(inscricao) >= 10103105 && Convert.ToInt32(inscricao) <= 10119997)
			      {
				      if(digitos == "1")
					      return true; 	
			      }
			
			      if(Resto == 1 && (Convert.ToInt32(inscricao) < 10103105 || Convert.ToInt32(inscricao) > 10119997))
			      {
				      if(digitos == "0")
					      return true;
			      }
			
			      // For remainders 2 to 10, the expected digit is 11 minus the remainder. For 0 or
			      // 1, the subtraction gives 11 or 10, which a single parsed digit never equals,
			      // so only the earlier checks can accept those remainders.
			      int digit = 11 - Resto;
			      
			      if(Resto != 1 || Resto != 0)
			      {
				      if(Convert.ToInt32(digitos) == (digit))
					      return true; 	
			      }

                }

                else if (SiglaEstado.ToUpper() == "PE")
                {
			       // PE: thirteen base digits weighted 5, 4, 3, 2, 1, then 9 down to 2 (here the
			       // reset happens after weight 1), and one check digit.
			       string Inscricao; 
			       string Digitos = "";
			        
			       Inscricao = Codigo.Substring(0,13); 
			       Digitos = Codigo.Substring(13,1); 
			        
			       int Multiplier = 5; 
			       int Soma = 0; 

			       for(int Count = 0; Count < Inscricao.Length; Count++) 
			       { 
				       Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
				       if (Multiplier == 1) 
					       Multiplier = 10; 
				       Multiplier--; 
			       } 
			       int Resto = Soma % 11;			 
			       int digit = 11 - Resto;			 
                   // Results above 9 lose 10, so 10 becomes 0 and 11 becomes 1; e.g. a remainder
                   // of 0 requires check digit 1.
                   if(digit > 9)
                   { 
                    digit = digit - 10; 

                   if(Digitos == digit.ToString())
                     return true; 
                   }			 
			      else
			      {
                      if(Digitos == digit.ToString())
                        return true; 
			      }                
			
                }
				
				else if (SiglaEstado.ToUpper() == "AP" )
                {
			      // AP: the code must start with "03"; eight base digits are weighted 9 down to 2,
			      // a constant P is added, and there is one check digit.
			      string Estado = Codigo.Substring(0,2);
			      string Inscricao = Codigo.Substring(0,8);
			      string Digit = Codigo.Substring(8,1);
			      int P = 0;
			      int P1 = 0;
			 
			      if(Estado != "03")
				      return false;
			 
			      int Multiplier = 9;
			      int Soma = 0;

			      // Convert.ToInt32 drops the leading zero, so "03017001" compares as 3017001. The
			      // range picks P, which is added to the sum, and P1, the digit used when the
			      // result is 11; bases below 3000001 keep both at 0.
			      if(Convert.ToInt32(Inscricao) >= 3000001 && Convert.ToInt32(Inscricao) <= 3017000)
			      {
				       P = 5;
				       P1 = 0;
			      }
			      else if(Convert.ToInt32(Inscricao) >= 3017001 && Convert.ToInt32(Inscricao) <= 3019022)
			      {
				      P = 9;
				      P1 = 1;
			      }
			      else if(Convert.ToInt32(Inscricao) >= 3019023)
			      {
				      P = 0;
				      P1 = 0;
			      }
                  for(int Count = 0; Count < Inscricao.Length; Count++) 
			      { 
				      Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
				      Multiplier--; 
			      }
			      Soma += P;			 
			      int Resto = Soma % 11;
			      int Digit1 = 11 - Resto		;	 
			      // A result of 10 requires digit 0.
			      if(Digit1 == 10)
			      {
				      if(Digit == "0")
					      return true;
			      }
			 
			      else if(Digit1 == 11)
			      {
				      if(Digit == P1.ToString())
					      return true;
			      }
			      else
			      {
				      if(Digit == Digit1.ToString())
					      return true;
                }
				
            }
                else if (SiglaEstado.ToUpper() == "RO" )
                {
			       // RO: thirteen base digits weighted 6 down to 2, then 9 down to 2, and one
			       // check digit; results 10 and 11 become 0 and 1.
			       string Inscricao; 
			       string Digitos = "";
			       Inscricao = Codigo.Substring(0,13); 
			       Digitos = Codigo.Substring(13,1); 
			        
			        int Multiplier = 6; 
			        int Soma = 0; 

			        for(int Count = 0; Count < Inscricao.Length; Count++) 
			        { 
				        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
				        if (Multiplier == 2)
					        Multiplier = 10; 
				        Multiplier--; 
			        } 
			        int Resto = Soma % 11; 
			        int digit = 11 - Resto; 
			        if (digit == 10 || digit == 11)
                    {
				        digit = digit - 10;
				        if(Digitos == digit.ToString())
					        return true;
			        }
			        else
                    {
				        if(Digitos == digit.ToString())
					        return true;
			        }			
                }
                else if (SiglaEstado.ToUpper() == "DF")
                {
			
                  // DF: the code must start with "07"; the rule mirrors AC, with two check digits
                  // over eleven base digits and the second pass including the first computed
                  // digit.
                  string Inscricao1, Digitos;
			      int digit;
                  int digit2 = 0;
                  Inscricao1 = Codigo.Substring(0,11);                  			
				  string Estado = Codigo.Substring(0,2);
                  Digitos = Codigo.Substring(11,2);
			
			      if(Estado != "07")
				      return false;

			      int Multiplier = 4;
			      int Soma = 0;

                  for(int Count = 0; Count < Inscricao1.Length; Count++)
                  {
					      Soma += Multiplier * Convert.ToInt32(Inscricao1[Count].ToString());
					      if(Multiplier == 2)
						      Multiplier = 10;
					      Multiplier--;
			      }

			      int Resto = Soma % 11;
			      int digit1 = 11 - Resto;
                  if(digit1 == 10 || digit1 == 11)
					      digit = 0;
			      else
					      digit = digit1;

			      Inscricao1 = Inscricao1 + digit.ToString();
			      Multiplier = 5;
			      Soma = 0;

                  for(int Count = 0; Count < Inscricao1.Length; Count++)
                  {
					      Soma += Multiplier * Convert.ToInt32(Inscricao1[Count].ToString());
					      if(Multiplier == 2)
						      Multiplier = 10;
					      Multiplier--;
			      }

			      Resto = Soma % 11;
			      digit1 = 11 - Resto;
			      

			      if(digit1 == 10 || digit1 == 11)
			            digit2 = 0;
			      else
					      digit2 = digit1;
			      

			      // Both computed digits are concatenated and compared with the two trailing
			      // characters as strings.
			      if(Digitos == digit.ToString() + digit2.ToString())
					      return true;

                }
                else if (SiglaEstado.ToUpper() == "PR")
                {			
			
                        // PR: eight base digits and two check digits. The first pass weights 3, 2,
                        // then 7 down to 2, because weight 2 resets to 8 before the decrement. The
                        // second pass runs over nine digits, including the first check digit, and
                        // weights them 4, 3, 2, then 7 down to 2. Remainders 0 and 1 give 0;
                        // others give 11 minus the remainder.
                        string Inscricao;
                        string Digitos = "";
                        Inscricao = Codigo.Substring(0, 8);
                        Digitos = Codigo.Substring(8, 2);
                        int digit2 = 0;

                        int Multiplier = 3;
                        int Soma = 0;

                        for (int Count = 0; Count < Inscricao.Length; Count++)
                        {

                            Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString());
                            if (Multiplier == 2)
                                Multiplier = 8;
                            Multiplier--;
                        }

                        int Resto = Soma % 11;
                        int digit1 = 11 - Resto;
                        if (Resto == 1 || Resto == 0)
                            digit1 = 0;
                        Inscricao = Inscricao + digit1.ToString();

                        Multiplier = 4;
                        Soma = 0;

                        for (int Count = 0; Count < Inscricao.Length; Count++)
                        {
                            Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString());

                            if (Multiplier == 2)
                                Multiplier = 8;
                            Multiplier--;
                        }			

			        Resto = Soma % 11;
                    if(Resto == 1 || Resto == 0)
                        digit2 = 0;
                    else
                        digit2 = 11 - Resto;
                    

			        if(Digitos == digit1.ToString() + digit2.ToString())
					        return true;		
			
                }				

                else if(SiglaEstado.ToUpper() == "RR")
			    {
			
                    // RR: eight base digits weighted 1 up to 8; the check digit is the sum modulo
                    // 9, so eight ones give 36 and digit 0.
                    string Inscricao; 
			        string Digitos = ""; 
			        Inscricao = Codigo.Substring(0,8); 
			        Digitos = Codigo.Substring(8,1); 
			
			
			        int Multiplier = 1; 
			        int Soma = 0; 

			        for(int Count = 0; Count < Inscricao.Length; Count++) 
			        { 
				        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString()); 
				        Multiplier++;
			        } 
			
			        int Resto = Soma % 9;
			 
			        if (Digitos == Resto.ToString())
					        return true;			    
                }	
			
			    else if(SiglaEstado.ToUpper() == "MT")
			    {
			        // MT: ten base digits weighted 3, 2, then 9 down to 2; remainders 0 and 1
			        // require 0, and others require 11 minus the remainder.
			        string Inscricao;
			        string Digitos = "";
			        Inscricao = Codigo.Substring(0,10);
			        Digitos = Codigo.Substring(10,1);
			
			        int Multiplier = 3;
			        int Soma = 0;

                    for(int Count = 0; Count < Inscricao.Length; Count++)
                    {
				        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString());
				        if (Multiplier == 2)
					        Multiplier = 10;
				        Multiplier--;
			        }
			
			        int Resto = Soma % 11;
			        int digit = 11 - Resto;

			        if(Resto == 0 || Resto==1)
                    {
				        if(Digitos == "0")
					        return true;
			        }
			        else
                    {
				        if(Digitos == digit.ToString() )
					        return true;
			        }			
			
			    }
			
                else if (SiglaEstado.ToUpper() == "RJ")
			    {
			
			        // RJ: seven base digits weighted 2, then 7 down to 2; remainders 0 and 1
			        // require 0, and others require 11 minus the remainder.
			        string Inscricao;
			        string Digitos = ""; 
			        Inscricao = Codigo.Substring(0,7);
			        Digitos = Codigo.Substring(7,1);
			
			        int Multiplier = 2;			
			        int Soma = 0;

                    for(int Count = 0; Count < Inscricao.Length; Count++)
                    {
				        Soma += Multiplier * Convert.ToInt32(Inscricao[Count].ToString());
				        if (Multiplier == 2)
					        Multiplier = 8;
				        Multiplier--;
			        }
			
			        int Resto = Soma % 11;
			        int digit = 11 - Resto;

			        if(Resto <= 1)
                    {
				        if(Digitos == "0")
					        return true;

			        }
			        else
                    {
				        if(Digitos == digit.ToString() )
					        return true;
			        }	
			
			    }
			
                else if (SiglaEstado.ToUpper() == "MG")
			    {
			
			        // MG: eleven base digits and two check digits; the first comes from a
			        // digit-sum rule and the second from modulo 11.
			        string Inscricao,Soma="";
			        string Digitos = "";
                    Inscricao = Codigo.Substring(0,11);			
			        string Estado = Codigo.Substring(0,3);
			        Soma = Codigo.Substring(3,8);
			        Digitos = Codigo.Substring(11,2);
			
			        int digit,digit1;
			        int Num=0;
			        int Multiplier = 1;
			        int UniSomas = 0;

			        // For the first check digit, a "0" is inserted after the first three digits,
			        // giving twelve digits that are multiplied alternately by 1 and 2. The decimal
			        // digits of each product are added, so 7 × 2 = 14 contributes 1 + 4.
			        Soma = Estado + "0" + Soma;
			        string Mod="";
                    for (int Count = 0; Count < Soma.Length; Count++)
                    {
				        Num = Multiplier * Convert.ToInt32(Soma[Count].ToString());
				        Mod = Num.ToString();
                        for (int Count1 = 0; Count1 < Mod.Length; Count1++)
                        {
					        UniSomas += Convert.ToInt32(Mod[Count1].ToString());
				        }													
				        if(Multiplier == 1)
					        Multiplier = 3;
				        Multiplier--;
			        }
			        // This yields (10 − UniSomas mod 10) mod 10, the amount up to the next
			        // multiple of ten: a total of 37 gives 3, and a total of 40 gives 0.
			        digit = ((UniSomas + 10) - Convert.ToInt32(UniSomas.ToString().Substring(UniSomas.ToString().Length - 1,1)) - UniSomas) % 10;
			        Multiplier = 3;
			        UniSomas = 0;
			        Inscricao = Inscricao + digit.ToString();

                    // The second check digit weights the base plus the first digit as 3, 2, then
                    // 11 down to 2, because weight 2 resets to 12 before the decrement; remainders
                    // 0 and 1 give 0.
                    for (int Count = 0; Count < Inscricao.Length; Count++)
                    {
				        UniSomas += Multiplier * Convert.ToInt32(Inscricao[Count].ToString());
				        if(Multiplier == 2)
					        Multiplier = 12;
				        Multiplier--;
			        }

			        int Resto = UniSomas % 11;
			        digit1 = 11 - Resto;

			        if(Resto == 0 || Resto == 1)
				       digit1 = 0;
			
			        if(Digitos == digit.ToString()+digit1.ToString())
				        return true;
			
			    }
                else if (SiglaEstado.ToUpper() == "SP")
                {
			
			        // SP: twelve characters in which the ninth and twelfth are check digits. The
			        // first uses the first eight digits with weights 1, 3, 4, 5, 6, 7, 8, 10. The
			        // second uses the first eleven digits with weights 3, 2, then 10 down to 2. In
			        // both, the sum modulo 11 is the digit, with 10 becoming 0.
			        string Inscricao = Codigo.Substring(0,12);
			        int Digito1 = 0, Digito2 = 0;
			        int Digito2Soma = 0;
                    int[] Digito1Peso = {1, 3, 4, 5, 6, 7, 8, 10};
                    int[] Digito2Peso = {3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2};
			
			        for (int IndexDigito = 0; IndexDigito <= 7; IndexDigito++)
                    {
				          Digito2Soma += Convert.ToInt32(Inscricao.Substring(IndexDigito, 1) )* Digito1Peso[IndexDigito];
                    }	
			        Digito1 = Digito2Soma % 11;
			        if(Digito1 >= 10)
				        Digito1 = 0;
			
			        // The expected string is rebuilt with the computed digits in positions nine
			        // and twelve and compared as a whole with the input.
			        string InscEstadualCalc = Inscricao.Substring(0, 8) + Digito1.ToString()  + Inscricao.Substring(9, 2);
			
			        Digito2Soma = 0;
			        // This sum reads the input's own ninth digit, not Digito1; if the two differ,
			        // the rebuilt string already mismatches at position nine.
			        for (int IndexDigito = 0; IndexDigito <= 10; IndexDigito++)
                    {
				          Digito2Soma += Convert.ToInt32 (Inscricao.Substring(IndexDigito, 1))* Digito2Peso[IndexDigito];
                    }
			        Digito2 = Digito2Soma % 11;
			        if(Digito2 >= 10)
				        Digito2 = 0;
			
			        InscEstadualCalc = InscEstadualCalc + Digito2.ToString();
			
			       if(InscEstadualCalc == Inscricao)
				       return true;
			
			       return false;
			    }
				
                else if (SiglaEstado.ToUpper() == "BA")
                {
					// BA: six base digits followed by two check digits stored second-computed
					// first, so the seventh character must equal Digit2 and the eighth must equal
					// Digit. The first computed digit uses weights 7 down to 2 over the six
					// digits. The second weights the six digits plus the first computed digit 8
					// down to 2.
					string Inscricao;
			        string Digitos = ""; 
			        Inscricao = Codigo.Substring(0,6); 
			        Digitos = Codigo.Substring(6,2); 
			        int Digit;
			        int Digit2 = 0; 			

                    string Based = Codigo.Substring(0,1);
                    int Mods, Mods2, DigitCalc;
                    int DigitVal =0;
                    // A leading 6, 7 or 9 selects modulo 11, where remainders 0 and 1 give 0. Any
                    // other leading digit selects modulo 10, where remainder 0 gives 0 and others
                    // give 10 minus the remainder.
                    if(Based == "6" || Based == "7" || Based == "9")
                    {
                        Mods = 7;
				        Mods2 = 0;

                        for(int Count = 0; Count < Inscricao.Length; Count++)
                        {
                            Mods2 += Mods * Convert.ToInt32(Inscricao[Count].ToString());
					        Mods--;
			            }

			            DigitCalc = Mods2 % 11;
				        DigitVal = 11 - DigitCalc;
				       if(DigitCalc == 0 || DigitCalc == 1)
					       Digit = 0;
				       else
					         Digit = DigitVal;


			            Inscricao = Inscricao + Digit.ToString();
				        Mods = 8;
				        Mods2 = 0;

                        for(int Count = 0; Count < Inscricao.Length; Count++)
                        {
						        Mods2 += Mods * Convert.ToInt32(Inscricao[Count].ToString());
						    Mods--;
				     }

				     DigitCalc = Mods2 % 11;
				     DigitVal = 11 - DigitCalc;
				     Digit2 = (DigitCalc == 0 || DigitCalc == 1) ? 0 : DigitVal;

				     if(Digitos == Digit2.ToString() + Digit.ToString())
					     return true;

			     }
			     else
			     {

				     Mods = 7;
				     Mods2 = 0;

                     for(int Count = 0; Count < Inscricao.Length; Count++)
                     {
                            Mods2 += Mods * Convert.ToInt32(Inscricao[Count].ToString());
						    Mods--;
				     }

				     DigitCalc = Mods2 % 10;
				     DigitVal = 10 - DigitCalc;

				     if(DigitCalc == 0)
					     Digit = 0;
				     else
					     Digit = DigitVal;

				     Inscricao = Inscricao + Digit.ToString();
				     Mods = 8;
				     Mods2 = 0;

                     for(int Count = 0; Count < Inscricao.Length; Count++)
                     {
						     Mods2 += Mods * Convert.ToInt32(Inscricao[Count].ToString());
						     Mods--;
                     }

				     DigitCalc = Mods2 % 10;
				     DigitVal = 10 - DigitCalc;
				     Digit2 = (DigitCalc == 0) ? 0 : DigitVal;

				     if(Digitos == Digit2.ToString() + Digit.ToString())
					     return true;
			     }
	        }

            }
            catch (Exception)
            {
                // Any exception from any branch, including short codes and non-digits, is reported
                // as an invalid registration.
                return false;                
            }

            // Reached for siglas without a branch, such as PI, RS or TO, and for branches whose
            // digits did not match.
            return false;
        }
    }
}

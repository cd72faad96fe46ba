-- pc_Tipo_refis_Existe, the generic _Existe of TipoRefis (003), in the pattern of 20_procs_*.sql: the business-rule
-- test saves a TipoRefis with its child table through the class (tests/BusinessRulesTests.cs). The generated set
-- holds only the _Existe functions the program's screens reach; this one is reached by the class's Existe.
DELIMITER $$

DROP FUNCTION IF EXISTS pc_Tipo_refis_Existe$$
CREATE FUNCTION pc_Tipo_refis_Existe(sq_tiporefis VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_refis t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DELIMITER ;

-- Tipos de conta corrente (Tipo_conta): nenhuma tela os cadastra e as telas de conta corrente pedem um tipo
-- (na BA, onde o tipo não aparece, gravam '01'); os tipos das contas bancárias que o TCE pede (movimento, aplicação, vinculada).
INSERT INTO Tipo_conta (tp_conta, nm_tipoconta) VALUES
  ('01', 'Movimento'),
  ('02', 'Aplicação'),
  ('03', 'Vinculada');

-- CNAE (subclasses da CNAE 2.3 do IBGE, sem pontuação): nenhuma tela os cadastra e em SE o fornecedor/credor
-- pessoa jurídica só grava com um CNAE.
INSERT INTO Cnae (cd_cnae, nm_cnae) VALUES
  ('4120400', 'Construção de edifícios'),
  ('4211101', 'Construção de rodovias e ferrovias'),
  ('4711302', 'Comércio varejista de mercadorias em geral, com predominância de produtos alimentícios - supermercados'),
  ('4731800', 'Comércio varejista de combustíveis para veículos automotores'),
  ('4751201', 'Comércio varejista especializado de equipamentos e suprimentos de informática'),
  ('4761003', 'Comércio varejista de artigos de papelaria'),
  ('4771701', 'Comércio varejista de produtos farmacêuticos, sem manipulação de fórmulas'),
  ('5611201', 'Restaurantes e similares'),
  ('6201501', 'Desenvolvimento de programas de computador sob encomenda'),
  ('6920601', 'Atividades de contabilidade'),
  ('8121400', 'Limpeza em prédios e em domicílios');
